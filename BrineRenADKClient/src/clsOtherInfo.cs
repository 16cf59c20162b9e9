/*
 * Converts each client-side list class to and from a WebServiceIF list type of the same shape.
 * Each class keeps an array of element objects in _Data, plus the NumGet and NumHit counts
 * inherited from clsInfoList. ConvertToWebIF and SetFromWebIF walk that array index by index and
 * pass every element to the element's own method of the same name. Outbound conversion allocates a
 * new web array of equal length, while inbound conversion replaces this list's array with new
 * element instances, or with null when the web side has none. The check methods call each
 * element's CheckValueRange and report true whenever they finish. clsSysJobInfoList and
 * clsDeviceJobInfoList pick a web element type by job type, and clsComServerStatusList picks one
 * by exact runtime type.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 顧客情報リストを定義したクラス
    /// </summary>
    [Serializable]
    public class clsCustomerInfoList : clsInfoList, ICSRCTask
    {
        //========================================
        // private変数エリア
        //========================================
        private clsCustomerInfo[] _Data;

        //========================================
        // publicメソッドエリア
        //========================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsCustomerInfoList()
        {

        }
        /// <summary>
        /// 顧客情報リスト
        /// </summary>
        public clsCustomerInfo[] Data
        {
            // The getter hands out the stored array itself, not a snapshot, so a caller that
            // changes a slot or an element also changes this list's contents.
            get
            {
                return _Data;
            }
            // The setter keeps the caller's array reference as given, with no copy and no null or
            // length check. Null is a legal state, and every method below tests for it before
            // looping.
            set
            {
                _Data = value;
            }
        }
        #region ICSRC実装
        /// <summary>
        /// ＷＥＢサービスに返却するオブジェクトを作成する
        /// </summary>
        public object ConvertToWebIF()
        {
            //------------------
            // 返却値オブジェクト
            //------------------
            cCustomerInfoList objRet = new cCustomerInfoList();
            // Both counts are copied as plain values from the properties inherited from
            // clsInfoList, before the array is handled, so they go out even when Data is null.
            // Nothing here checks that they agree with the array's length.
            objRet.NumGet = this.NumGet;
            objRet.NumHit = this.NumHit;
            // When Data is null the loop is skipped and objRet.Data keeps whatever value a new
            // cCustomerInfoList gives it. It is not replaced with an empty array.
            if (this.Data != null)
            {
                // GetLength(0) on this one-dimensional array equals Length. For three customers
                // intMax is 3 and the web array gets slots 0 to 2.
                int intMax = this.Data.GetLength(0);
                objRet.Data = new WebServiceIF.cCustomerInfo[intMax];
                for (int i = 0; i < intMax; i++)
                {
                    // Each element converts itself, and web element i always comes from customer
                    // i. The cast requires the result to be a cCustomerInfo, otherwise
                    // InvalidCastException ends the whole conversion. A null slot in Data raises
                    // NullReferenceException here.
                    objRet.Data[i] = (WebServiceIF.cCustomerInfo)this.Data[i].ConvertToWebIF();
                }
            }
            // The result is a new cCustomerInfoList returned as object, so callers must cast it
            // back to use its members.
            return objRet;
        }
        /// <summary>
        /// ＷＥＢサービスから取得したオブジェクトで設定する
        /// </summary>
        /// <param name="objWebIF">ＷＥＢサービスから取得したオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws InvalidCastException unless objWebIF is a cCustomerInfoList. A null
            // argument passes the cast and fails on the next line with NullReferenceException,
            // before this list is changed.
            cCustomerInfoList objIF = (cCustomerInfoList)objWebIF;
            // The counts are overwritten first. If the element loop later throws, the counts
            // already come from the web object while Data is only partly rebuilt.
            this.NumHit = objIF.NumHit;
            this.NumGet = objIF.NumGet;
            if (objIF.Data != null)
            {
                // For a web list holding 2 customers, intMax is 2 and a new two-slot array
                // replaces the previous one. The old array is dropped, not cleared, so references
                // that callers hold to it keep the old elements.
                int intMax = objIF.Data.GetLength(0);
                // Data points at the new array before it is filled, so until the loop ends the
                // slots not yet reached are null.
                this.Data = new clsCustomerInfo[intMax];
                for (int i = 0; i < intMax; i++)
                {
                    // Each slot gets a clsCustomerInfo created here and filled from the matching
                    // web element. The list holds these client objects, never the web elements
                    // themselves.
                    this.Data[i] = new clsCustomerInfo();
                    this.Data[i].SetFromWebIF(objIF.Data[i]);
                }
            }
            else
            {
                // A null web array clears Data to null, so entries left from an earlier call do
                // not survive.
                this.Data = null;
            }
        }
        /// <summary>
        /// 新規登録の時に入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForCreate()
        {
            // The element check's return value is discarded and true is returned unconditionally.
            // The only outcome other than true is an exception escaping from an element check.
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 設定の時の入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForSet()
        {
            // The inherited clsInfoList check runs first and this class's element loop second, so
            // an exception from the base check stops the element checks. Unlike
            // CheckInputItemForCreate, the set path includes the base check; both results are
            // ignored.
            base.CheckValueRange();
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 値有効範囲チェック
        /// </summary>
        /// <returns>
        /// true:値有効範囲チェックOK
        /// false:値有効範囲ＮＧ
        /// </returns>
        public bool CheckValueRange()
        {
            // A null Data counts as passing: nothing is checked and true is returned.
            if (this.Data != null)
            {
                // foreach visits the elements in index order. A null slot throws
                // NullReferenceException when its check is called, and the remaining elements are
                // then not checked.
                foreach (clsCustomerInfo objInfo in this.Data)
                {
                    // Each element's boolean result is ignored, so a false from one customer does
                    // not change what this method returns.
                    objInfo.CheckValueRange();
                }
            }
            // Reached after every element has been visited, whatever the elements returned.
            return true;
        }
        #endregion
    }

    /// <summary>
    /// 部門情報リストを定義したクラス
    /// </summary>
    [Serializable]
    public class clsDepartmentInfoList : clsInfoList, ICSRCTask
    {
        //========================================
        // private変数エリア
        //========================================
        private clsDepartmentInfo[] _Data;

        //========================================
        // publicメソッドエリア
        //========================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDepartmentInfoList()
        {

        }
        /// <summary>
        /// 部門情報リスト
        /// </summary>
        public clsDepartmentInfo[] Data
        {
            // The getter returns the live clsDepartmentInfo array, the same reference the setter
            // stored, so edits through it show up in later conversions.
            get
            {
                return _Data;
            }
            set
            {
                _Data = value;
            }
        }
        #region ICSRC実装
        /// <summary>
        /// ＷＥＢサービスに返却するオブジェクトを作成する
        /// </summary>
        public object ConvertToWebIF()
        {
            //------------------
            // 返却値オブジェクト
            //------------------
            cDepartmentInfoList objRet = new cDepartmentInfoList();
            objRet.NumGet = this.NumGet;
            objRet.NumHit = this.NumHit;
            // With Data null no element array is built, but NumGet and NumHit have already been
            // copied and still go out.
            if (this.Data != null)
            {
                int intMax = this.Data.GetLength(0);
                objRet.Data = new WebServiceIF.cDepartmentInfo[intMax];
                for (int i = 0; i < intMax; i++)
                {
                    // Index order is kept: department i becomes web element i. The cast demands a
                    // cDepartmentInfo result from each element's own conversion.
                    objRet.Data[i] = (WebServiceIF.cDepartmentInfo)this.Data[i].ConvertToWebIF();
                }
            }
            return objRet;
        }
        /// <summary>
        /// ＷＥＢサービスから取得したオブジェクトで設定する
        /// </summary>
        /// <param name="objWebIF">ＷＥＢサービスから取得したオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // Any object other than a cDepartmentInfoList makes this cast throw before any member
            // of this list is touched.
            cDepartmentInfoList objIF = (cDepartmentInfoList)objWebIF;
            this.NumHit = objIF.NumHit;
            this.NumGet = objIF.NumGet;
            if (objIF.Data != null)
            {
                int intMax = objIF.Data.GetLength(0);
                // The previous array is replaced, not merged. A web list of 0 departments gives an
                // empty array here, which is a different state from the null set when the web
                // array is absent.
                this.Data = new clsDepartmentInfo[intMax];
                for (int i = 0; i < intMax; i++)
                {
                    this.Data[i] = new clsDepartmentInfo();
                    this.Data[i].SetFromWebIF(objIF.Data[i]);
                }
            }
            else
            {
                // Null here keeps the null-versus-empty distinction of the web object: an absent
                // web array gives null, not an empty array.
                this.Data = null;
            }
        }
        /// <summary>
        /// 新規登録の時に入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForCreate()
        {
            // Creation checks only the elements and skips the clsInfoList check that
            // CheckInputItemForSet runs first.
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 設定の時の入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForSet()
        {
            // The base check runs before the element loop. Reordering these calls changes which
            // check runs first when one of them throws.
            base.CheckValueRange();
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 値有効範囲チェック
        /// </summary>
        /// <returns>
        /// true:値有効範囲チェックOK
        /// false:値有効範囲ＮＧ
        /// </returns>
        public bool CheckValueRange()
        {
            if (this.Data != null)
            {
                foreach (clsDepartmentInfo objInfo in this.Data)
                {
                    // Each department validates itself, and its result is not collected.
                    objInfo.CheckValueRange();
                }
            }
            return true;
        }
        #endregion
    }

    /// <summary>
    /// 拠点情報リストを定義したクラス
    /// </summary>
    [Serializable]
    public class clsOfficeInfoList : clsInfoList, ICSRCTask
    {
        //========================================
        // private変数エリア
        //========================================
        private clsOfficeInfo[] _Data;

        //========================================
        // publicメソッドエリア
        //========================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsOfficeInfoList()
        {

        }
        /// <summary>
        /// 拠点情報リスト
        /// </summary>
        public clsOfficeInfo[] Data
        {
            get
            {
                // Returns the current reference, which is null until the setter or SetFromWebIF
                // assigns an array.
                return _Data;
            }
            set
            {
                // Assigning null is accepted and makes the loops in the methods below skip
                // entirely.
                _Data = value;
            }
        }
        #region ICSRC実装
        /// <summary>
        /// ＷＥＢサービスに返却するオブジェクトを作成する
        /// </summary>
        public object ConvertToWebIF()
        {
            //------------------
            // 返却値オブジェクト
            //------------------
            cOfficeInfoList objRet = new cOfficeInfoList();
            // The count properties are copied field for field. ConvertToWebIF writes NumGet before
            // NumHit, SetFromWebIF the reverse, and each assignment reads only its own property.
            objRet.NumGet = this.NumGet;
            objRet.NumHit = this.NumHit;
            if (this.Data != null)
            {
                // Example: three offices give intMax 3. An empty array gives 0, so an empty web
                // array is sent and the loop body never runs.
                int intMax = this.Data.GetLength(0);
                objRet.Data = new WebServiceIF.cOfficeInfo[intMax];
                for (int i = 0; i < intMax; i++)
                {
                    // A null office slot throws NullReferenceException here and stops the
                    // conversion partway, with later web slots left unfilled.
                    objRet.Data[i] = (WebServiceIF.cOfficeInfo)this.Data[i].ConvertToWebIF();
                }
            }
            return objRet;
        }
        /// <summary>
        /// ＷＥＢサービスから取得したオブジェクトで設定する
        /// </summary>
        /// <param name="objWebIF">ＷＥＢサービスから取得したオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast fixes the expected input type: only a cOfficeInfoList is accepted.
            cOfficeInfoList objIF = (cOfficeInfoList)objWebIF;
            this.NumHit = objIF.NumHit;
            this.NumGet = objIF.NumGet;
            if (objIF.Data != null)
            {
                int intMax = objIF.Data.GetLength(0);
                this.Data = new clsOfficeInfo[intMax];
                for (int i = 0; i < intMax; i++)
                {
                    // A new array's slots start out null, so each slot must get a new
                    // clsOfficeInfo before SetFromWebIF can be called on it.
                    this.Data[i] = new clsOfficeInfo();
                    this.Data[i].SetFromWebIF(objIF.Data[i]);
                }
            }
            else
            {
                // Clearing to null keeps the previous office array from lingering when the web
                // side sends none.
                this.Data = null;
            }
        }
        /// <summary>
        /// 新規登録の時に入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForCreate()
        {
            // Returns true whenever the element checks complete without an exception.
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 設定の時の入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForSet()
        {
            // Set validation is a superset of create validation: the same element loop, preceded
            // by the clsInfoList check.
            base.CheckValueRange();
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 値有効範囲チェック
        /// </summary>
        /// <returns>
        /// true:値有効範囲チェックOK
        /// false:値有効範囲ＮＧ
        /// </returns>
        public bool CheckValueRange()
        {
            if (this.Data != null)
            {
                foreach (clsOfficeInfo objInfo in this.Data)
                {
                    // Offices are checked one by one in array order, and their results are
                    // dropped.
                    objInfo.CheckValueRange();
                }
            }
            return true;
        }
        #endregion
    }

    /// <summary>
    /// サポートエンジニア情報リストを定義したクラス
    /// </summary>
    [Serializable]
    public class clsSEInfoList : clsInfoList, ICSRCTask
    {
        //========================================
        // private変数エリア
        //========================================
        private clsSEInfo[] _Data;

        //========================================
        // publicメソッドエリア
        //========================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsSEInfoList()
        {

        }
        /// <summary>
        /// サポートエンジニア情報リスト
        /// </summary>
        public clsSEInfo[] Data
        {
            get
            {
                // The reference is returned as stored, with no defensive copy.
                return _Data;
            }
            set
            {
                _Data = value;
            }
        }
        #region ICSRC実装
        /// <summary>
        /// ＷＥＢサービスに返却するオブジェクトを作成する
        /// </summary>
        public object ConvertToWebIF()
        {
            //------------------
            // 返却値オブジェクト
            //------------------
            cSEInfoList objRet = new cSEInfoList();
            // Counts go out before the array so that they are present whether or not Data holds
            // any engineers.
            objRet.NumGet = this.NumGet;
            objRet.NumHit = this.NumHit;
            if (this.Data != null)
            {
                // intMax fixes both the web array's size and the loop bound. Two engineers give a
                // two-slot web array filled at indexes 0 and 1.
                int intMax = this.Data.GetLength(0);
                objRet.Data = new WebServiceIF.cSEInfo[intMax];
                for (int i = 0; i < intMax; i++)
                {
                    // The conversion result must be a cSEInfo, otherwise the cast throws
                    // InvalidCastException.
                    objRet.Data[i] = (WebServiceIF.cSEInfo)this.Data[i].ConvertToWebIF();
                }
            }
            return objRet;
        }
        /// <summary>
        /// ＷＥＢサービスから取得したオブジェクトで設定する
        /// </summary>
        /// <param name="objWebIF">ＷＥＢサービスから取得したオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // objWebIF must be a cSEInfoList. The counts and array below are read only from that
            // typed reference.
            cSEInfoList objIF = (cSEInfoList)objWebIF;
            this.NumHit = objIF.NumHit;
            this.NumGet = objIF.NumGet;
            if (objIF.Data != null)
            {
                int intMax = objIF.Data.GetLength(0);
                // The new array has exactly as many slots as the web array, so indexes correspond
                // one to one.
                this.Data = new clsSEInfo[intMax];
                for (int i = 0; i < intMax; i++)
                {
                    // A new clsSEInfo is built per slot. No existing element of this list is
                    // reused.
                    this.Data[i] = new clsSEInfo();
                    this.Data[i].SetFromWebIF(objIF.Data[i]);
                }
            }
            else
            {
                // Null input data leaves this list with no array.
                this.Data = null;
            }
        }
        /// <summary>
        /// 新規登録の時に入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForCreate()
        {
            // The element loop's result is ignored and true is returned.
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 設定の時の入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForSet()
        {
            // The clsInfoList check first, then every engineer.
            base.CheckValueRange();
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 値有効範囲チェック
        /// </summary>
        /// <returns>
        /// true:値有効範囲チェックOK
        /// false:値有効範囲ＮＧ
        /// </returns>
        public bool CheckValueRange()
        {
            if (this.Data != null)
            {
                foreach (clsSEInfo objInfo in this.Data)
                {
                    // A null engineer slot throws here and ends the loop early.
                    objInfo.CheckValueRange();
                }
            }
            return true;
        }
        #endregion
    }

    /// <summary>
    /// サポートエンジニア情報リストEx283を定義したクラス
    /// </summary>
    [Serializable]
    public class clsSEInfoListEx283 : clsInfoList, ICSRCTask
    {
        //========================================
        // private変数エリア
        //========================================
        private clsSEInfoEx283[] _Data;

        //========================================
        // publicメソッドエリア
        //========================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsSEInfoListEx283()
        {

        }
        /// <summary>
        /// サポートエンジニア情報リスト
        /// </summary>
        public clsSEInfoEx283[] Data
        {
            get
            {
                // Shares the stored clsSEInfoEx283 array with the caller.
                return _Data;
            }
            set
            {
                // Stores the given reference, and null is allowed.
                _Data = value;
            }
        }
        #region ICSRC実装
        /// <summary>
        /// ＷＥＢサービスに返却するオブジェクトを作成する
        /// </summary>
        public object ConvertToWebIF()
        {
            //------------------
            // 返却値オブジェクト
            //------------------
            cSEInfoListEx283 objRet = new cSEInfoListEx283();
            // NumGet and NumHit travel unchanged to the cSEInfoListEx283 result.
            objRet.NumGet = this.NumGet;
            objRet.NumHit = this.NumHit;
            if (this.Data != null)
            {
                int intMax = this.Data.GetLength(0);
                // The web array uses the cSEInfoEx283 element type and the same length as Data.
                objRet.Data = new WebServiceIF.cSEInfoEx283[intMax];
                for (int i = 0; i < intMax; i++)
                {
                    // Each clsSEInfoEx283 must convert to a cSEInfoEx283, or the cast throws
                    // InvalidCastException.
                    objRet.Data[i] = (WebServiceIF.cSEInfoEx283)this.Data[i].ConvertToWebIF();
                }
            }
            return objRet;
        }
        /// <summary>
        /// ＷＥＢサービスから取得したオブジェクトで設定する
        /// </summary>
        /// <param name="objWebIF">ＷＥＢサービスから取得したオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // Only a cSEInfoListEx283 passes this cast.
            cSEInfoListEx283 objIF = (cSEInfoListEx283)objWebIF;
            this.NumHit = objIF.NumHit;
            this.NumGet = objIF.NumGet;
            if (objIF.Data != null)
            {
                int intMax = objIF.Data.GetLength(0);
                // A web array of length n yields a new array of length n here, replacing any
                // earlier one.
                this.Data = new clsSEInfoEx283[intMax];
                for (int i = 0; i < intMax; i++)
                {
                    this.Data[i] = new clsSEInfoEx283();
                    // Filled from the web element at the same index.
                    this.Data[i].SetFromWebIF(objIF.Data[i]);
                }
            }
            else
            {
                // The absent web array maps to a null Data.
                this.Data = null;
            }
        }
        /// <summary>
        /// 新規登録の時に入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForCreate()
        {
            // Always true unless an element check throws.
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 設定の時の入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForSet()
        {
            // Base check, then element checks, with neither result used.
            base.CheckValueRange();
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 値有効範囲チェック
        /// </summary>
        /// <returns>
        /// true:値有効範囲チェックOK
        /// false:値有効範囲ＮＧ
        /// </returns>
        public bool CheckValueRange()
        {
            if (this.Data != null)
            {
                foreach (clsSEInfoEx283 objInfo in this.Data)
                {
                    // Each clsSEInfoEx283 checks itself in index order.
                    objInfo.CheckValueRange();
                }
            }
            return true;
        }
        #endregion
    }

    /// <summary>
    /// アプリケーション情報リストを定義したクラス
    /// </summary>
    [Serializable]
    public class clsApplicationInfoList : clsInfoList, ICSRCTask
    {
        //========================================
        // private変数エリア
        //========================================
        private clsApplicationInfo[] _Data;

        //========================================
        // publicメソッドエリア
        //========================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsApplicationInfoList()
        {

        }
        /// <summary>
        /// アプリケーション情報リスト
        /// </summary>
        public clsApplicationInfo[] Data
        {
            get
            {
                // The live clsApplicationInfo array is returned.
                return _Data;
            }
            set
            {
                _Data = value;
            }
        }
        #region ICSRC実装
        /// <summary>
        /// ＷＥＢサービスに返却するオブジェクトを作成する
        /// </summary>
        public object ConvertToWebIF()
        {
            //------------------
            // 返却値オブジェクト
            //------------------
            cApplicationInfoList objRet = new cApplicationInfoList();
            // Counts are copied whether or not Data is null.
            objRet.NumGet = this.NumGet;
            objRet.NumHit = this.NumHit;
            if (this.Data != null)
            {
                // Example: an empty applications array gives intMax 0, so an empty web array is
                // created and no element is converted.
                int intMax = this.Data.GetLength(0);
                objRet.Data = new WebServiceIF.cApplicationInfo[intMax];
                for (int i = 0; i < intMax; i++)
                {
                    // Index i maps to index i, and the cast requires a cApplicationInfo result.
                    objRet.Data[i] = (WebServiceIF.cApplicationInfo)this.Data[i].ConvertToWebIF();
                }
            }
            return objRet;
        }
        /// <summary>
        /// ＷＥＢサービスから取得したオブジェクトで設定する
        /// </summary>
        /// <param name="objWebIF">ＷＥＢサービスから取得したオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The input must be a cApplicationInfoList, otherwise an InvalidCastException is
            // thrown.
            cApplicationInfoList objIF = (cApplicationInfoList)objWebIF;
            this.NumHit = objIF.NumHit;
            this.NumGet = objIF.NumGet;
            if (objIF.Data != null)
            {
                int intMax = objIF.Data.GetLength(0);
                // The old array is replaced wholesale by one sized from the web array.
                this.Data = new clsApplicationInfo[intMax];
                for (int i = 0; i < intMax; i++)
                {
                    // Slot i is created and then filled from web element i, in that order, because
                    // the new array starts out null.
                    this.Data[i] = new clsApplicationInfo();
                    this.Data[i].SetFromWebIF(objIF.Data[i]);
                }
            }
            else
            {
                // No web array gives no client array.
                this.Data = null;
            }
        }
        /// <summary>
        /// 新規登録の時に入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForCreate()
        {
            // Ignores the element check's result and always returns true.
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 設定の時の入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForSet()
        {
            // The clsInfoList check precedes the element loop.
            base.CheckValueRange();
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 値有効範囲チェック
        /// </summary>
        /// <returns>
        /// true:値有効範囲チェックOK
        /// false:値有効範囲ＮＧ
        /// </returns>
        public bool CheckValueRange()
        {
            if (this.Data != null)
            {
                foreach (clsApplicationInfo objInfo in this.Data)
                {
                    // Each application validates itself, and a null slot throws
                    // NullReferenceException.
                    objInfo.CheckValueRange();
                }
            }
            return true;
        }
        #endregion
    }

    /// <summary>
    /// 取得装置情報リストを定義したクラス
    /// </summary>
    [Serializable]
    public class clsDeviceInfoList : clsInfoList, ICSRCTask
    {
        //========================================
        // private変数エリア
        //========================================
        private clsDeviceInfo[] _Data;

        //========================================
        // publicメソッドエリア
        //========================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDeviceInfoList()
        {

        }
        /// <summary>
        /// 取得装置情報リスト
        /// </summary>
        public clsDeviceInfo[] Data
        {
            get
            {
                // Returns the clsDeviceInfo array reference unchanged.
                return _Data;
            }
            set
            {
                _Data = value;
            }
        }
        #region ICSRC実装
        /// <summary>
        /// ＷＥＢサービスに返却するオブジェクトを作成する
        /// </summary>
        public object ConvertToWebIF()
        {
            //------------------
            // 返却値オブジェクト
            //------------------
            cDeviceInfoList objRet = new cDeviceInfoList();
            // Counts are carried over before any element work.
            objRet.NumGet = this.NumGet;
            objRet.NumHit = this.NumHit;
            if (this.Data != null)
            {
                // The length read here fixes the web array size. An array of four devices gives
                // web slots 0 to 3.
                int intMax = this.Data.GetLength(0);
                objRet.Data = new WebServiceIF.cDeviceInfo[intMax];
                for (int i = 0; i < intMax; i++)
                {
                    // Each device's conversion must produce a cDeviceInfo.
                    objRet.Data[i] = (WebServiceIF.cDeviceInfo)this.Data[i].ConvertToWebIF();
                }
            }
            return objRet;
        }
        /// <summary>
        /// ＷＥＢサービスから取得したオブジェクトで設定する
        /// </summary>
        /// <param name="objWebIF">ＷＥＢサービスから取得したオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The input type must be cDeviceInfoList.
            cDeviceInfoList objIF = (cDeviceInfoList)objWebIF;
            this.NumHit = objIF.NumHit;
            this.NumGet = objIF.NumGet;
            if (objIF.Data != null)
            {
                int intMax = objIF.Data.GetLength(0);
                // A new array replaces the previous one, and the old elements are not updated in
                // place.
                this.Data = new clsDeviceInfo[intMax];
                for (int i = 0; i < intMax; i++)
                {
                    // A new clsDeviceInfo per slot, filled from the matching web device.
                    this.Data[i] = new clsDeviceInfo();
                    this.Data[i].SetFromWebIF(objIF.Data[i]);
                }
            }
            else
            {
                // The absent web array gives null Data, not an empty array.
                this.Data = null;
            }
        }
        /// <summary>
        /// 新規登録の時に入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForCreate()
        {
            // True is returned whatever the element checks report.
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 設定の時の入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForSet()
        {
            // The set path adds the clsInfoList check in front of the element loop.
            base.CheckValueRange();
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 値有効範囲チェック
        /// </summary>
        /// <returns>
        /// true:値有効範囲チェックOK
        /// false:値有効範囲ＮＧ
        /// </returns>
        public bool CheckValueRange()
        {
            if (this.Data != null)
            {
                foreach (clsDeviceInfo objInfo in this.Data)
                {
                    // Each device is checked in turn, and the results are ignored.
                    objInfo.CheckValueRange();
                }
            }
            return true;
        }
        #endregion
    }

    /// <summary>
    /// 取得装置表示情報情報リストを定義したクラス
    /// </summary>
    [Serializable]
    public class clsDeviceDispInfoList : clsInfoList, ICSRCTask
    {
        //========================================
        // private変数エリア
        //========================================
        private clsDeviceDispInfo[] _Data;

        //========================================
        // publicメソッドエリア
        //========================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDeviceDispInfoList()
        {

        }
        /// <summary>
        /// 取得装置表示情報リスト
        /// </summary>
        public clsDeviceDispInfo[] Data
        {
            get
            {
                // Returns the live clsDeviceDispInfo array.
                return _Data;
            }
            set
            {
                _Data = value;
            }
        }
        #region ICSRC実装
        /// <summary>
        /// ＷＥＢサービスに返却するオブジェクトを作成する
        /// </summary>
        public object ConvertToWebIF()
        {
            //------------------
            // 返却値オブジェクト
            //------------------
            cDeviceDispInfoList objRet = new cDeviceDispInfoList();
            // NumGet and NumHit are copied as is.
            objRet.NumGet = this.NumGet;
            objRet.NumHit = this.NumHit;
            if (this.Data != null)
            {
                int intMax = this.Data.GetLength(0);
                objRet.Data = new WebServiceIF.cDeviceDispInfo[intMax];
                for (int i = 0; i < intMax; i++)
                {
                    // The cast requires a cDeviceDispInfo from each element's conversion, with
                    // indexes preserved.
                    objRet.Data[i] = (WebServiceIF.cDeviceDispInfo)this.Data[i].ConvertToWebIF();
                }
            }
            return objRet;
        }
        /// <summary>
        /// ＷＥＢサービスから取得したオブジェクトで設定する
        /// </summary>
        /// <param name="objWebIF">ＷＥＢサービスから取得したオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // Accepts only a cDeviceDispInfoList.
            cDeviceDispInfoList objIF = (cDeviceDispInfoList)objWebIF;
            this.NumHit = objIF.NumHit;
            this.NumGet = objIF.NumGet;
            if (objIF.Data != null)
            {
                int intMax = objIF.Data.GetLength(0);
                // The array is sized to the web array, so a web list of 5 gives 5 new slots.
                this.Data = new clsDeviceDispInfo[intMax];
                for (int i = 0; i < intMax; i++)
                {
                    // A new clsDeviceDispInfo per slot, because slots in a new array start null.
                    this.Data[i] = new clsDeviceDispInfo();
                    this.Data[i].SetFromWebIF(objIF.Data[i]);
                }
            }
            else
            {
                // Null in, null out for the element array.
                this.Data = null;
            }
        }
        /// <summary>
        /// 新規登録の時に入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForCreate()
        {
            // Result fixed at true.
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 設定の時の入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForSet()
        {
            // Inherited check first, then the element loop.
            base.CheckValueRange();
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 値有効範囲チェック
        /// </summary>
        /// <returns>
        /// true:値有効範囲チェックOK
        /// false:値有効範囲ＮＧ
        /// </returns>
        public bool CheckValueRange()
        {
            if (this.Data != null)
            {
                foreach (clsDeviceDispInfo objInfo in this.Data)
                {
                    // A null slot throws here and skips the rest.
                    objInfo.CheckValueRange();
                }
            }
            return true;
        }
        #endregion
    }

    /// <summary>
    /// 権限情報リストを定義したクラス
    /// </summary>
    [Serializable]
    public class clsRoleInfoList : clsInfoList, ICSRCTask
    {
        //========================================
        // private変数エリア
        //========================================
        private clsRoleInfo[] _Data;

        //========================================
        // publicメソッドエリア
        //========================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsRoleInfoList()
        {

        }
        /// <summary>
        /// 権限情報リスト
        /// </summary>
        public clsRoleInfo[] Data
        {
            get
            {
                // The stored clsRoleInfo array reference is handed out directly.
                return _Data;
            }
            set
            {
                _Data = value;
            }
        }
        #region ICSRC実装
        /// <summary>
        /// ＷＥＢサービスに返却するオブジェクトを作成する
        /// </summary>
        public object ConvertToWebIF()
        {
            //------------------
            // 返却値オブジェクト
            //------------------
            cRoleInfoList objRet = new cRoleInfoList();
            // Counts are copied regardless of the array's state.
            objRet.NumGet = this.NumGet;
            objRet.NumHit = this.NumHit;
            if (this.Data != null)
            {
                int intMax = this.Data.GetLength(0);
                objRet.Data = new WebServiceIF.cRoleInfo[intMax];
                for (int i = 0; i < intMax; i++)
                {
                    // Role i becomes web role i, and the cast demands a cRoleInfo.
                    objRet.Data[i] = (WebServiceIF.cRoleInfo)this.Data[i].ConvertToWebIF();
                }
            }
            return objRet;
        }
        /// <summary>
        /// ＷＥＢサービスから取得したオブジェクトで設定する
        /// </summary>
        /// <param name="objWebIF">ＷＥＢサービスから取得したオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The input must be a cRoleInfoList.
            cRoleInfoList objIF = (cRoleInfoList)objWebIF;
            this.NumHit = objIF.NumHit;
            this.NumGet = objIF.NumGet;
            if (objIF.Data != null)
            {
                int intMax = objIF.Data.GetLength(0);
                // Replaces Data with a new array of the web array's length.
                this.Data = new clsRoleInfo[intMax];
                for (int i = 0; i < intMax; i++)
                {
                    // Each role object is created here before being filled.
                    this.Data[i] = new clsRoleInfo();
                    this.Data[i].SetFromWebIF(objIF.Data[i]);
                }
            }
            else
            {
                // Clears Data when the web object carries no roles.
                this.Data = null;
            }
        }
        /// <summary>
        /// 新規登録の時に入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForCreate()
        {
            // Returns true without inspecting the check's result.
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 設定の時の入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForSet()
        {
            // clsInfoList check, then per-role checks.
            base.CheckValueRange();
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 値有効範囲チェック
        /// </summary>
        /// <returns>
        /// true:値有効範囲チェックOK
        /// false:値有効範囲ＮＧ
        /// </returns>
        public bool CheckValueRange()
        {
            if (this.Data != null)
            {
                foreach (clsRoleInfo objInfo in this.Data)
                {
                    // Each role's own range check, in index order.
                    objInfo.CheckValueRange();
                }
            }
            return true;
        }
        #endregion
    }

    /// <summary>
    /// 取得装置状態情報リスト
    /// </summary>
    [Serializable]
    public class clsDeviceStatusList : clsInfoList, ICSRCTask
    {
        //========================================
        // private変数エリア
        //========================================
        private clsDeviceStatus[] _Data;

        //========================================
        // publicメソッドエリア
        //========================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDeviceStatusList()
        {

        }
        /// <summary>
        /// 取得装置状態情報リスト
        /// </summary>
        public clsDeviceStatus[] Data
        {
            get
            {
                // Returns the clsDeviceStatus array as stored.
                return _Data;
            }
            set
            {
                _Data = value;
            }
        }
        #region ICSRC実装
        /// <summary>
        /// ＷＥＢサービスに返却するオブジェクトを作成する
        /// </summary>
        public object ConvertToWebIF()
        {
            //------------------
            // 返却値オブジェクト
            //------------------
            cDeviceStatusList objRet = new cDeviceStatusList();
            // Counts go out unchanged.
            objRet.NumGet = this.NumGet;
            objRet.NumHit = this.NumHit;
            if (this.Data != null)
            {
                int intMax = this.Data.GetLength(0);
                objRet.Data = new WebServiceIF.cDeviceStatus[intMax];
                for (int i = 0; i < intMax; i++)
                {
                    // Each status must convert to a cDeviceStatus, and a null slot throws
                    // NullReferenceException.
                    objRet.Data[i] = (WebServiceIF.cDeviceStatus)this.Data[i].ConvertToWebIF();
                }
            }
            return objRet;
        }
        /// <summary>
        /// ＷＥＢサービスから取得したオブジェクトで設定する
        /// </summary>
        /// <param name="objWebIF">ＷＥＢサービスから取得したオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // Only a cDeviceStatusList is accepted.
            cDeviceStatusList objIF = (cDeviceStatusList)objWebIF;
            this.NumHit = objIF.NumHit;
            this.NumGet = objIF.NumGet;
            if (objIF.Data != null)
            {
                int intMax = objIF.Data.GetLength(0);
                // Sized from the web array. An empty web array gives an empty Data, not null.
                this.Data = new clsDeviceStatus[intMax];
                for (int i = 0; i < intMax; i++)
                {
                    // A new clsDeviceStatus per slot, filled from web slot i.
                    this.Data[i] = new clsDeviceStatus();
                    this.Data[i].SetFromWebIF(objIF.Data[i]);
                }
            }
            else
            {
                // An absent web array leaves no Data.
                this.Data = null;
            }
        }
        /// <summary>
        /// 新規登録の時に入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForCreate()
        {
            // True unless a check throws.
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 設定の時の入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForSet()
        {
            // Base check precedes the element loop.
            base.CheckValueRange();
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 値有効範囲チェック
        /// </summary>
        /// <returns>
        /// true:値有効範囲チェックOK
        /// false:値有効範囲ＮＧ
        /// </returns>
        public bool CheckValueRange()
        {
            if (this.Data != null)
            {
                foreach (clsDeviceStatus objInfo in this.Data)
                {
                    // Per-status checks whose results are discarded.
                    objInfo.CheckValueRange();
                }
            }
            return true;
        }
        #endregion
    }

    /// <summary>
    /// 携帯中継サーバ状態情報リスト
    /// </summary>
    [Serializable]
    public class clsComServerStatusList : clsInfoList, ICSRCTask
    {
        //========================================
        // private変数エリア
        //========================================
        private clsComServerStatus[] _Data;

        //========================================
        // publicメソッドエリア
        //========================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsComServerStatusList()
        {

        }
        /// <summary>
        /// 携帯中継サーバ状態情報リスト
        /// </summary>
        public clsComServerStatus[] Data
        {
            get
            {
                // The array can mix clsComServerStatus and clsComServerStatusEX270 objects, which
                // SetFromWebIF stores side by side.
                return _Data;
            }
            set
            {
                _Data = value;
            }
        }
        #region ICSRC実装
        /// <summary>
        /// ＷＥＢサービスに返却するオブジェクトを作成する
        /// </summary>
        public object ConvertToWebIF()
        {
            //------------------
            // 返却値オブジェクト
            //------------------
            cComServerStatusList objRet = new cComServerStatusList();
            objRet.NumGet = this.NumGet;
            objRet.NumHit = this.NumHit;
            if (this.Data != null)
            {
                // The web array is created at full length before dispatch, so any slot that
                // matches neither branch below stays null.
                int intMax = this.Data.GetLength(0);
                objRet.Data = new WebServiceIF.cComServerStatus[intMax];
                for (int i = 0; i < intMax; i++)
                {
                    // Dispatch compares exact runtime types, so an element of any other type,
                    // including a further subclass, matches no branch and its web slot stays null.
                    // Example: Data [plain, EX270, plain] yields web elements built by each
                    // element's own conversion at indexes 0, 1 and 2. GetType on a null slot
                    // throws NullReferenceException.
                    if (this.Data[i].GetType() == typeof(clsComServerStatus))
                    {
                        // A plain status must convert to a cComServerStatus.
                        objRet.Data[i] = (WebServiceIF.cComServerStatus)this.Data[i].ConvertToWebIF();
                    }
                    else if (this.Data[i].GetType() == typeof(clsComServerStatusEX270))
                    {
                        // An EX270 status must convert to a cComServerStatusEX270. The result is
                        // stored in the cComServerStatus array, whose element type accepts it.
                        objRet.Data[i] = (WebServiceIF.cComServerStatusEX270)this.Data[i].ConvertToWebIF();
                    }
                }
            }
            return objRet;
        }
        /// <summary>
        /// ＷＥＢサービスから取得したオブジェクトで設定する
        /// </summary>
        /// <param name="objWebIF">ＷＥＢサービスから取得したオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The input must be a cComServerStatusList, whose array may hold both web element
            // types.
            cComServerStatusList objIF = (cComServerStatusList)objWebIF;
            this.NumHit = objIF.NumHit;
            this.NumGet = objIF.NumGet;
            if (objIF.Data != null)
            {
                int intMax = objIF.Data.GetLength(0);
                // This clsComServerStatus array holds both kinds, because clsComServerStatusEX270
                // objects are assigned into it below.
                this.Data = new clsComServerStatus[intMax];
                for (int i = 0; i < intMax; i++)
                {
                    // Incoming elements are also matched by exact type. Any other type leaves this
                    // slot null, which makes a later CheckValueRange or ConvertToWebIF on this
                    // list throw NullReferenceException.
                    if (objIF.Data[i].GetType() == typeof(cComServerStatus))
                    {
                        this.Data[i] = new clsComServerStatus();
                        this.Data[i].SetFromWebIF(objIF.Data[i]);
                    }
                    else if (objIF.Data[i].GetType() == typeof(cComServerStatusEX270))
                    {
                        // An EX270 web element gets a clsComServerStatusEX270. The next call goes
                        // through a cast so it binds to the SetFromWebIF visible on that type,
                        // which matters if that method hides, not overrides, the one on
                        // clsComServerStatus.
                        this.Data[i] = new clsComServerStatusEX270();
                        ((clsComServerStatusEX270)this.Data[i]).SetFromWebIF(objIF.Data[i]);
                    }
                }
            }
            else
            {
                // No web array clears Data to null.
                this.Data = null;
            }
        }
        /// <summary>
        /// 新規登録の時に入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForCreate()
        {
            // Returns true whenever the element checks complete.
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 設定の時の入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForSet()
        {
            // Inherited check, then per-status checks.
            base.CheckValueRange();
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 値有効範囲チェック
        /// </summary>
        /// <returns>
        /// true:値有効範囲チェックOK
        /// false:値有効範囲ＮＧ
        /// </returns>
        public bool CheckValueRange()
        {
            if (this.Data != null)
            {
                // The loop variable is typed clsComServerStatus, so EX270 entries are checked
                // through that static type too.
                foreach (clsComServerStatus objInfo in this.Data)
                {
                    objInfo.CheckValueRange();
                }
            }
            return true;
        }
        #endregion
    }
    /// <summary>
    /// 製品情報リストを定義したクラス
    /// </summary>
    [Serializable]
    public class clsProductInfoList : clsInfoList, ICSRCTask
    {
        //========================================
        // private変数エリア
        //========================================
        private clsProductInfo[] _Data;

        //========================================
        // publicメソッドエリア
        //========================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsProductInfoList()
        {

        }
        /// <summary>
        /// 製品情報リスト
        /// </summary>
        public clsProductInfo[] Data
        {
            get
            {
                // Returns the live clsProductInfo array.
                return _Data;
            }
            set
            {
                _Data = value;
            }
        }
        #region ICSRC実装
        /// <summary>
        /// ＷＥＢサービスに返却するオブジェクトを作成する
        /// </summary>
        public object ConvertToWebIF()
        {
            //------------------
            // 返却値オブジェクト
            //------------------
            cProductInfoList objRet = new cProductInfoList();
            // NumGet and NumHit are copied first.
            objRet.NumGet = this.NumGet;
            objRet.NumHit = this.NumHit;
            if (this.Data != null)
            {
                int intMax = this.Data.GetLength(0);
                objRet.Data = new WebServiceIF.cProductInfo[intMax];
                for (int i = 0; i < intMax; i++)
                {
                    // Product i maps to web product i, and the cast requires a cProductInfo.
                    objRet.Data[i] = (WebServiceIF.cProductInfo)this.Data[i].ConvertToWebIF();
                }
            }
            return objRet;
        }
        /// <summary>
        /// ＷＥＢサービスから取得したオブジェクトで設定する
        /// </summary>
        /// <param name="objWebIF">ＷＥＢサービスから取得したオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // Only a cProductInfoList passes.
            cProductInfoList objIF = (cProductInfoList)objWebIF;
            this.NumHit = objIF.NumHit;
            this.NumGet = objIF.NumGet;
            if (objIF.Data != null)
            {
                int intMax = objIF.Data.GetLength(0);
                // A new array of the web length replaces the old one.
                this.Data = new clsProductInfo[intMax];
                for (int i = 0; i < intMax; i++)
                {
                    // Each slot gets a new clsProductInfo before being filled.
                    this.Data[i] = new clsProductInfo();
                    this.Data[i].SetFromWebIF(objIF.Data[i]);
                }
            }
            else
            {
                // An absent web array gives null Data.
                this.Data = null;
            }
        }
        /// <summary>
        /// 新規登録の時に入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForCreate()
        {
            // The result of the element check is not used.
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 設定の時の入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForSet()
        {
            // Base check, then product checks.
            base.CheckValueRange();
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 値有効範囲チェック
        /// </summary>
        /// <returns>
        /// true:値有効範囲チェックOK
        /// false:値有効範囲ＮＧ
        /// </returns>
        public bool CheckValueRange()
        {
            if (this.Data != null)
            {
                foreach (clsProductInfo objInfo in this.Data)
                {
                    // Each product checks itself, and a null slot throws.
                    objInfo.CheckValueRange();
                }
            }
            return true;
        }
        #endregion
    }

    /// <summary>
    /// システムジョブ情報リストを定義したクラス
    /// </summary>
    [Serializable]
    public class clsSysJobInfoList : clsInfoList, ICSRCTask
    {
        //========================================
        // private変数エリア
        //========================================
        private clsSysJobInfo[] _Data;

        //========================================
        // publicメソッドエリア
        //========================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsSysJobInfoList()
        {

        }
        /// <summary>
        /// システムジョブ情報リスト
        /// </summary>
        public clsSysJobInfo[] Data
        {
            get
            {
                // Returns the clsSysJobInfo array.
                return _Data;
            }
            set
            {
                _Data = value;
            }
        }
        #region ICSRC実装
        /// <summary>
        /// ＷＥＢサービスに返却するオブジェクトを作成する
        /// </summary>
        public object ConvertToWebIF()
        {
            //------------------
            // 返却値オブジェクト
            //------------------
            cSysJobInfoList objRet = new cSysJobInfoList();
            // Counts are copied regardless of job contents.
            objRet.NumGet = this.NumGet;
            objRet.NumHit = this.NumHit;
            if (this.Data != null)
            {
                int intMax = this.Data.GetLength(0);
                objRet.Data = new WebServiceIF.cSysJobInfo[intMax];
                for (int i = 0; i < intMax; i++)
                {
                    // The element's JobType, not its runtime type, picks the expected web type.
                    // Every branch calls the same ConvertToWebIF, so each cast only verifies the
                    // result. Example: a DBServerBackup job whose conversion returns anything but
                    // a cDBBackupJobInfo throws InvalidCastException.
                    enumSysJobType eType = this.Data[i].JobType;
                    if (eType == enumSysJobType.DBServerBackup)
                    {
                        objRet.Data[i] = (WebServiceIF.cDBBackupJobInfo)this.Data[i].ConvertToWebIF();
                    }
                    else if (eType == enumSysJobType.ComServerBackup)
                    {
                        // A ComServerBackup job must yield a cComBackupJobInfo. The later branches
                        // pair ComServerRestore, ComServerData, SendEmail and InitModem with their
                        // own web types in the same way.
                        objRet.Data[i] = (WebServiceIF.cComBackupJobInfo)this.Data[i].ConvertToWebIF();
                    }
                    else if (eType == enumSysJobType.ComServerRestore)
                    {
                        objRet.Data[i] = (WebServiceIF.cComRestoreJobInfo)this.Data[i].ConvertToWebIF();
                    }
                    else if (eType == enumSysJobType.ComServerData)
                    {
                        objRet.Data[i] = (WebServiceIF.cComDataJobInfo)this.Data[i].ConvertToWebIF();
                    }
                    else if (eType == enumSysJobType.SendEmail)
                    {
                        objRet.Data[i] = (WebServiceIF.cSendMailJobInfo)this.Data[i].ConvertToWebIF();
                    }
                    else if (eType == enumSysJobType.InitModem)
                    {
                        objRet.Data[i] = (WebServiceIF.cInitModemJobInfo)this.Data[i].ConvertToWebIF();
                    }
                    else
                    {
                        // Any JobType not listed above only has to yield some cSysJobInfo.
                        objRet.Data[i] = (WebServiceIF.cSysJobInfo)this.Data[i].ConvertToWebIF();
                    }
                }
            }
            return objRet;
        }
        /// <summary>
        /// ＷＥＢサービスから取得したオブジェクトで設定する
        /// </summary>
        /// <param name="objWebIF">ＷＥＢサービスから取得したオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The input must be a cSysJobInfoList.
            cSysJobInfoList objIF = (cSysJobInfoList)objWebIF;
            this.NumHit = objIF.NumHit;
            this.NumGet = objIF.NumGet;
            if (objIF.Data != null)
            {
                int intMax = objIF.Data.GetLength(0);
                // The array is sized from the web array, and the old one is discarded.
                this.Data = new clsSysJobInfo[intMax];
                for (int i = 0; i < intMax; i++)
                {
                    // Inbound conversion has no type dispatch: every web element, whatever its
                    // subtype, goes to a plain clsSysJobInfo, so any subtype handling is left to
                    // clsSysJobInfo.SetFromWebIF.
                    this.Data[i] = new clsSysJobInfo();
                    this.Data[i].SetFromWebIF(objIF.Data[i]);
                }
            }
            else
            {
                // An absent web array clears Data.
                this.Data = null;
            }
        }
        /// <summary>
        /// 新規登録の時に入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForCreate()
        {
            // Always true if no check throws.
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 設定の時の入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForSet()
        {
            // clsInfoList check, then per-job checks.
            base.CheckValueRange();
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 値有効範囲チェック
        /// </summary>
        /// <returns>
        /// true:値有効範囲チェックOK
        /// false:値有効範囲ＮＧ
        /// </returns>
        public bool CheckValueRange()
        {
            if (this.Data != null)
            {
                foreach (clsSysJobInfo objInfo in this.Data)
                {
                    // Each job validates itself, and results are dropped.
                    objInfo.CheckValueRange();
                }
            }
            return true;
        }
        #endregion
    }

    /// <summary>
    /// 装置ジョブ情報リストを定義したクラス
    /// </summary>
    [Serializable]
    public class clsDeviceJobInfoList : clsInfoList, ICSRCTask
    {
        //========================================
        // private変数エリア
        //========================================
        private clsDeviceJobInfo[] _Data;

        //========================================
        // publicメソッドエリア
        //========================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDeviceJobInfoList()
        {

        }
        /// <summary>
        /// 装置ジョブ情報リスト
        /// </summary>
        public clsDeviceJobInfo[] Data
        {
            get
            {
                // Returns the clsDeviceJobInfo array reference.
                return _Data;
            }
            set
            {
                _Data = value;
            }
        }
        #region ICSRC実装
        /// <summary>
        /// ＷＥＢサービスに返却するオブジェクトを作成する
        /// </summary>
        public object ConvertToWebIF()
        {
            //------------------
            // 返却値オブジェクト
            //------------------
            cDeviceJobInfoList objRet = new cDeviceJobInfoList();
            // Counts travel with the list.
            objRet.NumGet = this.NumGet;
            objRet.NumHit = this.NumHit;
            if (this.Data != null)
            {
                int intMax = this.Data.GetLength(0);
                objRet.Data = new WebServiceIF.cDeviceJobInfo[intMax];
                for (int i = 0; i < intMax; i++)
                {
                    // Daily, Weekly, Monthly, EndOfMonth and DayOfOrderWeek are the five JobType
                    // values whose conversion must produce a cPeriodicJobInfo. For example, a
                    // Weekly job that returns a plain cDeviceJobInfo throws InvalidCastException
                    // here.
                    enumDeviceJobType eType = this.Data[i].JobType;
                    if ((eType == enumDeviceJobType.Daily)
                        || (eType == enumDeviceJobType.Weekly)
                        || (eType == enumDeviceJobType.Monthly)
                        || (eType == enumDeviceJobType.EndOfMonth)
                        || (eType == enumDeviceJobType.DayOfOrderWeek))
                    {
                        objRet.Data[i] = (WebServiceIF.cPeriodicJobInfo)this.Data[i].ConvertToWebIF();
                    }
                    else
                    {
                        // All other job types only need to produce a cDeviceJobInfo.
                        objRet.Data[i] = (WebServiceIF.cDeviceJobInfo)this.Data[i].ConvertToWebIF();
                    }
                }
            }
            return objRet;
        }
        /// <summary>
        /// ＷＥＢサービスから取得したオブジェクトで設定する
        /// </summary>
        /// <param name="objWebIF">ＷＥＢサービスから取得したオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // Only a cDeviceJobInfoList is accepted.
            cDeviceJobInfoList objIF = (cDeviceJobInfoList)objWebIF;
            this.NumHit = objIF.NumHit;
            this.NumGet = objIF.NumGet;
            if (objIF.Data != null)
            {
                int intMax = objIF.Data.GetLength(0);
                // A new array of the web length replaces any previous jobs.
                this.Data = new clsDeviceJobInfo[intMax];
                for (int i = 0; i < intMax; i++)
                {
                    // Every web job, periodic or not, becomes a clsDeviceJobInfo. There is no
                    // dispatch on this side.
                    this.Data[i] = new clsDeviceJobInfo();
                    this.Data[i].SetFromWebIF(objIF.Data[i]);
                }
            }
            else
            {
                // No web jobs leaves Data null.
                this.Data = null;
            }
        }
        /// <summary>
        /// 新規登録の時に入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForCreate()
        {
            // Returns true regardless of the check's outcome.
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 設定の時の入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForSet()
        {
            // Base check first, then each job.
            base.CheckValueRange();
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 値有効範囲チェック
        /// </summary>
        /// <returns>
        /// true:値有効範囲チェックOK
        /// false:値有効範囲ＮＧ
        /// </returns>
        public bool CheckValueRange()
        {
            if (this.Data != null)
            {
                foreach (clsDeviceJobInfo objInfo in this.Data)
                {
                    // Per-job checks in index order, and a null slot throws.
                    objInfo.CheckValueRange();
                }
            }
            return true;
        }
        #endregion
    }

    /// <summary>
    /// No量リストを定義したクラス
    /// </summary>
    [Serializable]
    public class clsDCAInfoList : clsInfoList, ICSRCTask
    {
        //========================================
        // private変数エリア
        //========================================
        private clsDCAInfo[] _Data;

        //========================================
        // publicメソッドエリア
        //========================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDCAInfoList()
        {
            // Setting _Data to null matches the field's default, so a new list starts with no
            // array and the null checks below skip their loops.
            this._Data = null;
        }
        /// <summary>
        /// No量リスト
        /// </summary>
        public clsDCAInfo[] Data
        {
            get
            {
                return _Data;
            }
            set
            {
                _Data = value;
            }
        }
        #region ICSRC実装
        /// <summary>
        /// ＷＥＢサービスに返却するオブジェクトを作成する
        /// </summary>
        public object ConvertToWebIF()
        {
            //------------------
            // 返却値オブジェクト
            //------------------
            cDCAInfoList objRet = new cDCAInfoList();
            // Counts are copied before the array is handled.
            objRet.NumGet = this.NumGet;
            objRet.NumHit = this.NumHit;
            if (this.Data != null)
            {
                // Sized with Length, which for this one-dimensional array equals the GetLength(0)
                // used by the other lists.
                objRet.Data = new WebServiceIF.cDCAInfo[this.Data.Length];
                // The bound is re-read through the property on each pass. Data is not reassigned
                // inside the loop, so it stays fixed.
                for (int intIndex = 0; intIndex < this.Data.Length; intIndex++)
                {
                    // Each clsDCAInfo must convert to a cDCAInfo, and index order is kept.
                    objRet.Data[intIndex] = (WebServiceIF.cDCAInfo)this.Data[intIndex].ConvertToWebIF();
                }
            }
            return objRet;
        }
        /// <summary>
        /// ＷＥＢサービスから取得したオブジェクトで設定する
        /// </summary>
        /// <param name="objWebIF">ＷＥＢサービスから取得したオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The input must be a cDCAInfoList.
            cDCAInfoList objIF = (cDCAInfoList)objWebIF;
            this.NumHit = objIF.NumHit;
            this.NumGet = objIF.NumGet;
            if (objIF.Data != null)
            {
                // The new array has the web array's length. A web array of 0 gives an empty Data,
                // not null.
                this.Data = new clsDCAInfo[objIF.Data.Length];
                for (int intIndex = 0; intIndex < objIF.Data.Length; intIndex++)
                {
                    // Slot intIndex is created and then filled from web slot intIndex.
                    this.Data[intIndex] = new clsDCAInfo();
                    this.Data[intIndex].SetFromWebIF(objIF.Data[intIndex]);
                }
            }
            else
            {
                // An absent web array resets Data to the same null state the constructor sets.
                this.Data = null;
            }
        }
        /// <summary>
        /// 新規登録の時に入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForCreate()
        {
            // True unless an element check throws.
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 設定の時の入力項目チェックを行う
        /// </summary>
        /// <returns>
        /// true:入力項目に問題なし
        /// false:入力項目に問題あり
        /// </returns>
        public bool CheckInputItemForSet()
        {
            // clsInfoList check, then the per-element loop.
            base.CheckValueRange();
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// 値有効範囲チェック
        /// </summary>
        /// <returns>
        /// true:値有効範囲チェックOK
        /// false:値有効範囲ＮＧ
        /// </returns>
        public bool CheckValueRange()
        {
            if (this.Data != null)
            {
                foreach (clsDCAInfo objInfo in this.Data)
                {
                    // Each clsDCAInfo checks itself, and its result is ignored.
                    objInfo.CheckValueRange();
                }
            }
            return true;
        }
        #endregion
    }
}

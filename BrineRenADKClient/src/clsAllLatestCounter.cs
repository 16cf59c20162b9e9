/*
 * Gathers one device's latest snapshot and converts it to and from the WebServiceIF.cAllLatestData
 * shape. The snapshot holds a target device, five clsCounterInfo counters, a total counter, ROM
 * version entries, and trouble and warning history arrays. ConvertToWebIF walks each part, skips
 * nulls, and asks each remaining part to convert itself. SetFromWebIF does the reverse and builds
 * fresh client objects for each non-null web part. CheckValueRange fans out to each present part's
 * own CheckValueRange, and both CheckInputItem methods simply delegate to it. Each part is
 * optional: null means "not supplied" throughout, and no method here requires any part to be set.
 */
using System;

using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// カウンタ情報クラスを表します。
    /// </summary>
    [Serializable()]
    public class clsAllLatestCounter
    {
        #region "コンストラクタ"
        /// <summary>
        /// カウンタ情報クラスのインスタンスを初期化します。
        /// </summary>
        public clsAllLatestCounter()
        {
            // All ten parts start as null, and every conversion and check treats null as absent
            // and skips it. An untouched instance therefore converts to an empty web object and
            // passes validation.
            this._TargetDevice = null;
            this._JamCounter = null;
            this._AdfModeCounter = null;
            this._CopyModeCounter = null;
            this._JobSettingCounter = null;
            this._SizeCounter = null;
            this._TotalCounter = null;
            this._RomInfo = null;
            this._TroubleHistoryData = null;
            this._WarningHistoryData = null;
        }      
        #endregion

        #region "メンバ変数"
        private clsTargetDevice _TargetDevice;                  //デバイス情報
        /// <summary>
        /// The five counters from JamCounter to SizeCounter share clsCounterInfo and its
        /// ConvertToWebIF/SetFromWebIF pair. Only TotalCounter uses a separate type,
        /// clsTotalCounterInfo, with its own web type.
        /// </summary>
        private clsCounterInfo _JamCounter;                     //ジャムカウンタ
        private clsCounterInfo _AdfModeCounter;                 //自動原稿給紙カウンタ
        private clsCounterInfo _CopyModeCounter;                //コピーモードカウンタ
        private clsCounterInfo _JobSettingCounter;              //ジョブ設定カウンタ
        private clsCounterInfo _SizeCounter;                    //サイズ別カウンタ
        private clsTotalCounterInfo _TotalCounter;              //トータルカウンタ
        /// <summary>
        /// The three arrays are converted element by element, so their lengths and index order
        /// carry straight across to the web object.
        /// </summary>
        private clsVersionInfo[] _RomInfo;                      //プログラムROMバージョン
        private clsCWMHistoryData[] _TroubleHistoryData;        //トラブル履歴情報の配列
        private clsCWMHistoryData[] _WarningHistoryData;        //ワーニング履歴情報の配列
        #endregion

        #region "プロパティ"
        /// <summary>
        /// デバイス情報を取得・設定します。
        /// </summary>
        /// <value>デバイス情報。</value>
        public clsTargetDevice TargetDevice
        {
            // Returns the stored reference, not a copy, so changes made through it alter this
            // snapshot.
            get 
            {
                return _TargetDevice;
            }
            set 
            {
                _TargetDevice = value;
            }
        }

        /// <summary>
        /// ジャムカウンタ、紙詰まりカウンタ情報を取得・設定します。
        /// </summary>
        /// <value>Ｍ１カウンタ。</value>
        public clsCounterInfo JamCounter
        {
            get 
            {
                return _JamCounter;
            }
            set 
            {
                _JamCounter = value;
            }
        }

        /// <summary>
        /// 自動原稿給紙モードカウンタ情報を取得・設定します。
        /// </summary>
        /// <value>Ｍ２カウンタ。</value>
        public clsCounterInfo AdfModeCounter
        {
            get 
            {
                return _AdfModeCounter;
            }
            set 
            {
                _AdfModeCounter = value;
            }
        }

        /// <summary>
        /// コピーモードカウンタ情報を取得・設定します。
        /// </summary>
        /// <value>Ｍ３カウンタ。</value>
        public clsCounterInfo CopyModeCounter
        {
            get 
            {
                return _CopyModeCounter;
            }
            set 
            {
                _CopyModeCounter = value;
            }
        }

        /// <summary>
        /// ジョブ設定カウンタ情報を取得・設定します。
        /// </summary>
        /// <value>Ｍ４カウンタ。</value>
        public clsCounterInfo JobSettingCounter
        {
            get 
            {
                return _JobSettingCounter;
            }
            set 
            {
                _JobSettingCounter = value;
            }
        }

        /// <summary>
        /// サイズ別カウンタ情報を取得・設定します。
        /// </summary>
        /// <value>Ｍ５カウンタ。</value>
        public clsCounterInfo SizeCounter
        {
            get 
            {
                return _SizeCounter;
            }
            set 
            {
                _SizeCounter = value;
            }
        }

        /// <summary>
        /// トータルカウンタ情報を取得・設定します。
        /// </summary>
        /// <value>Ｍ６カウンタ。</value>
        public clsTotalCounterInfo TotalCounter
        {
            get 
            {
                return _TotalCounter;
            }
            set 
            {
                _TotalCounter = value;
            }
        }

        /// <summary>
        /// プログラムROM情報の配列を取得・設定します。
        /// </summary>
        /// <value>プログラムROM情報。</value>
        public clsVersionInfo[] RomInfo
        {
            get 
            {
                // Hands out the array itself, so replacing an element through it changes what
                // ConvertToWebIF later sends.
                return _RomInfo;
            }
            set 
            {
                _RomInfo = value;
            }
        }
        
        /// <summary>
        /// トラブル履歴情報の配列を取得・設定します。
        /// </summary>
        /// <value>トラブル履歴情報。</value>
        public clsCWMHistoryData[] TroubleHistoryData
        {
            get
            {
                return _TroubleHistoryData;
            }
            set
            {
                _TroubleHistoryData = value;
            }
        }

        /// <summary>
        /// ワーニング履歴情報の配列を取得・設定します。
        /// </summary>
        /// <value>ワーニング履歴情報。</value>
        public clsCWMHistoryData[] WarningHistoryData
        {
            get
            {
                return _WarningHistoryData;
            }
            set
            {
                _WarningHistoryData = value;
            }
        }
        #endregion

        #region ICSRCTaskメンバ

        /// <summary>
        /// 継承元のアセンブリのクラスから値をコピーして設定します。
        /// </summary>
        /// <returns>継承元のアセンブリのクラスのインスタンス。</returns>
        public object ConvertToWebIF()
        {
            // Starts from a new web object; any part that is null here is simply never assigned on
            // it.
            WebServiceIF.cAllLatestData objWeb = new BrineRen.ADK.Client.WebServiceIF.cAllLatestData();
            // Each scalar part converts itself, and the result is cast to the matching
            // WebServiceIF type. The cast throws InvalidCastException if a part's ConvertToWebIF
            // returns another type.
            if (this.TargetDevice != null)
            {
                objWeb.TargetDevice = (WebServiceIF.cTargetDevice)this.TargetDevice.ConvertToWebIF();
            }
            if (this.JamCounter != null)
            {
                objWeb.JamCounter = (WebServiceIF.cCounterInfo)this.JamCounter.ConvertToWebIF();
            }
            if (this.AdfModeCounter != null)
            {
                objWeb.AdfModeCounter = (WebServiceIF.cCounterInfo)this.AdfModeCounter.ConvertToWebIF();
            }
            if (this.CopyModeCounter != null)
            {
                objWeb.CopyModeCounter = (WebServiceIF.cCounterInfo)this.CopyModeCounter.ConvertToWebIF();
            }
            if (this.JobSettingCounter != null)
            {
                objWeb.JobSettingCounter = (WebServiceIF.cCounterInfo)this.JobSettingCounter.ConvertToWebIF();
            }
            if (this.SizeCounter != null)
            {
                objWeb.SizeCounter = (WebServiceIF.cCounterInfo)this.SizeCounter.ConvertToWebIF();
            }
            if (this.TotalCounter != null)
            {
                objWeb.TotalCounter = (WebServiceIF.cTotalCounterInfo)this.TotalCounter.ConvertToWebIF();
            }
            // Arrays are rebuilt with the same length and filled slot by slot. For example, three
            // RomInfo entries give a three-slot cVersionInfo array, with entry i converted into
            // slot i. A null element throws NullReferenceException at its ConvertToWebIF call, so
            // the method returns nothing.
            if (this.RomInfo != null)
            {
                objWeb.RomInfo = new BrineRen.ADK.Client.WebServiceIF.cVersionInfo[this.RomInfo.Length];
                for (int i = 0; i < objWeb.RomInfo.Length; i++)
                {
                    objWeb.RomInfo[i] = (WebServiceIF.cVersionInfo)this.RomInfo[i].ConvertToWebIF();
                }
            }
            // History entries are held as clsCWMHistoryData on the client but become
            // cCWMHistoryDataEx on the web side. The cast relies on each entry's ConvertToWebIF
            // producing that extended type.
            if (this.TroubleHistoryData != null)
            {
                objWeb.TroubleHistoryData = new BrineRen.ADK.Client.WebServiceIF.cCWMHistoryDataEx[this.TroubleHistoryData.Length];
                for (int i = 0; i < objWeb.TroubleHistoryData.Length; i++)
                {
                    objWeb.TroubleHistoryData[i] 
                        = (WebServiceIF.cCWMHistoryDataEx)this.TroubleHistoryData[i].ConvertToWebIF();
                }
            }
            if (this.WarningHistoryData != null)
            {
                objWeb.WarningHistoryData = new BrineRen.ADK.Client.WebServiceIF.cCWMHistoryDataEx[this.WarningHistoryData.Length];
                for (int i = 0; i < objWeb.WarningHistoryData.Length; i++)
                {
                    objWeb.WarningHistoryData[i]
                        = (WebServiceIF.cCWMHistoryDataEx)this.WarningHistoryData[i].ConvertToWebIF();
                }
            }
            // Returned as object, so callers must cast it back to cAllLatestData.
            return objWeb;
        }

        /// <summary>
        /// 継承元のアセンブリのクラスのインスタンスから値をコピーします。
        /// </summary>
        /// <param name="objWebIF">継承元のアセンブリのクラスのインスタンス。</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The direct cast throws InvalidCastException for any other type. A null objWebIF
            // casts to null, and the first member access then throws NullReferenceException.
            WebServiceIF.cAllLatestData obj = (WebServiceIF.cAllLatestData)objWebIF;
            // Only parts present on the web object are replaced. A null web part leaves this
            // instance's current value untouched rather than clearing it, so reusing an instance
            // can mix old and new data.
            if (obj.TargetDevice != null)
            {
                // A new client object is built for each part instead of filling an existing one,
                // so references handed out earlier by the getters keep their old values.
                this.TargetDevice = new clsTargetDevice();
                this.TargetDevice.SetFromWebIF(obj.TargetDevice);
            }
            if (obj.JamCounter != null)
            {
                this.JamCounter = new clsCounterInfo();
                this.JamCounter.SetFromWebIF(obj.JamCounter);
            }
            if (obj.AdfModeCounter != null)
            {
                this.AdfModeCounter = new clsCounterInfo();
                this.AdfModeCounter.SetFromWebIF(obj.AdfModeCounter);
            }
            if (obj.CopyModeCounter != null)
            {
                this.CopyModeCounter = new clsCounterInfo();
                this.CopyModeCounter.SetFromWebIF(obj.CopyModeCounter);
            }
            if (obj.JobSettingCounter != null)
            {
                this.JobSettingCounter = new clsCounterInfo();
                this.JobSettingCounter.SetFromWebIF(obj.JobSettingCounter);
            }
            if (obj.SizeCounter != null)
            {
                this.SizeCounter = new clsCounterInfo();
                this.SizeCounter.SetFromWebIF(obj.SizeCounter);
            }
            if (obj.TotalCounter != null)
            {
                this.TotalCounter = new clsTotalCounterInfo();
                this.TotalCounter.SetFromWebIF(obj.TotalCounter);
            }
            if (obj.RomInfo != null)
            {
                // Array length follows the web array exactly; an empty web array yields an empty
                // client array, not null.
                this.RomInfo = new clsVersionInfo[obj.RomInfo.Length];
                for (int i = 0; i < this.RomInfo.Length; i++)
                {
                    this.RomInfo[i] = new clsVersionInfo();
                    this.RomInfo[i].SetFromWebIF(obj.RomInfo[i]);
                }
            }
            if (obj.TroubleHistoryData != null)
            {
                this.TroubleHistoryData = new clsCWMHistoryData[obj.TroubleHistoryData.Length];
                for (int i = 0; i < this.TroubleHistoryData.Length; i++)
                {
                    this.TroubleHistoryData[i] = new clsCWMHistoryData();
                    this.TroubleHistoryData[i].SetFromWebIF(obj.TroubleHistoryData[i]);
                }
            }
            if (obj.WarningHistoryData != null)
            {
                this.WarningHistoryData = new clsCWMHistoryData[obj.WarningHistoryData.Length];
                for (int i = 0; i < this.WarningHistoryData.Length; i++)
                {
                    this.WarningHistoryData[i] = new clsCWMHistoryData();
                    this.WarningHistoryData[i].SetFromWebIF(obj.WarningHistoryData[i]);
                }
            }
        }
        #endregion

        #region "内部メソッド"
        /// <summary>
        /// クラス内のPublicプロパティ（入力値）をチェックし規定範囲範囲外アクセスのパラメータ例外エラーを生成します
        /// </summary>
        /// <returns>引数値が有効であるかを示す値。True：有効。</returns>
        public bool CheckInputItemForCreate()
        {
            // Create and set validation are identical for this class; both defer entirely to
            // CheckValueRange.
            return CheckValueRange();
        }

        /// <summary>
        /// クラス内のPublicプロパティ（入力値）をチェックし規定範囲範囲外アクセスのパラメータ例外エラーを生成します
        /// </summary>
        /// <returns>引数値が有効であるかを示す値。True：有効。</returns>
        public bool CheckInputItemForSet()
        {
            // As on the create path, no part is required here either.
            return CheckValueRange();
        }

        /// <summary>
        /// クラス内のPublicプロパティ（入力値）をチェックし規定範囲範囲外アクセスのパラメータ例外エラーを生成します
        /// </summary>
        /// <returns>引数値が有効であるかを示す値。True：有効。</returns>
        public bool CheckValueRange()
        {
            // Each present part runs its own range check and its boolean result is discarded. A
            // problem therefore surfaces only as an exception thrown by a part's check.
            if (this.TargetDevice != null)
            {
                this.TargetDevice.CheckValueRange();
            }
            if (this.JamCounter != null)
            {
                this.JamCounter.CheckValueRange();
            }
            if (this.AdfModeCounter != null)
            {
                this.AdfModeCounter.CheckValueRange();
            }
            if (this.CopyModeCounter != null)
            {
                this.CopyModeCounter.CheckValueRange();
            }
            if (this.JobSettingCounter != null)
            {
                this.JobSettingCounter.CheckValueRange();
            }
            if (this.SizeCounter != null)
            {
                this.SizeCounter.CheckValueRange();
            }
            if (this.TotalCounter != null)
            {
                this.TotalCounter.CheckValueRange();
            }
            // Array elements are checked in index order, so the first element whose check throws
            // stops the walk. A null element throws NullReferenceException.
            if(this.RomInfo != null)
            {
                for(int i = 0; i < RomInfo.Length; i++)
                {
                    this.RomInfo[i].CheckValueRange();
                }
            }
            if (this.TroubleHistoryData != null)
            {
                for (int i = 0; i < TroubleHistoryData.Length; i++)
                {
                    this.TroubleHistoryData[i].CheckValueRange();
                }
            }
            if (this.WarningHistoryData != null)
            {
                for (int i = 0; i < WarningHistoryData.Length; i++)
                {
                    this.WarningHistoryData[i].CheckValueRange();
                }
            }
            // Reaching here means no part threw, so the result is always true.
            return true;
        }
        #endregion
    }
}

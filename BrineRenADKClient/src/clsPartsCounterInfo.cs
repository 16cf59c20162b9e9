/*
 * Holds a device's per-part usage totals, the timestamps of the reading and an array of
 * per-part-type records, and maps them to and from WebServiceIF.cPartsCounterInfo. Conversion
 * copies the three dates and two counts directly, and converts each clsPartsCounterData element
 * through that element's own methods. CheckValueRange checks the two counts, limits Data to 1024
 * entries and range-checks each entry. Both input checks reduce to CheckValueRange.
 */
using System;
using BrineRen.ADK.Common;


namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 部位別使用料積算値情報
    /// </summary>
    [Serializable]
    public class clsPartsCounterInfo : ICSRCTask
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsPartsCounterInfo()
        {
            // -1 marks the counts as unset and fails CheckValueRange until real values are
            // assigned, while the dates keep DateTime's default.
            _TotalCount = -1;
            _PrintCount = -1;
        }

        /// <summary>
        /// バックアップ用のコンストラクタ
        /// </summary>
        /// <param name="receivedDate">情報取得日時</param>
        /// <param name="totalCount">積算値(総印刷枚数)</param>
        public clsPartsCounterInfo(DateTime receivedDate, int totalCount)
        {
            // This overload does not call the parameterless constructor. PrintCount therefore
            // stays at the int default of 0 rather than -1, and ComServerDate, MachineDate and
            // Data keep their defaults.
            this._ReceivedDate = receivedDate;
            this._TotalCount = totalCount;
        }

        /// <summary>
        /// データ単位の取得日時
        /// 
        /// [注意事項]装置情報からデータを作成しているため、積算値の取得時刻とは同一ではありません。
        /// 積算値（積算範囲：総印刷量）の取得日時を知りたい場合には、clsPartsCounterData.DataDateを参照してください。
        /// </summary>
        public DateTime ReceivedDate
        {
            get { return _ReceivedDate; }
            set { _ReceivedDate = value; }
        }
        private DateTime _ReceivedDate; 

        /// <summary>
        /// 通信サーバ日時
        /// </summary>
        public DateTime ComServerDate
        {
            get { return _ComServerDate; }
 
            set { _ComServerDate = value; }
        }
        private DateTime _ComServerDate;

        /// <summary>
        /// 情報格納日時
        /// </summary>
        public DateTime MachineDate
        {
            get { return _MachineDate; }
            set { _MachineDate = value; }
        }
        private DateTime _MachineDate;

        /// <summary>
        /// 部位別積算値情報
        /// </summary>
        public int TotalCount
        {
            get { return _TotalCount; }
            set { _TotalCount = value; }
        }
        private int _TotalCount;

        /// <summary>
        /// PrintCount
        /// </summary>
        public int PrintCount
        {
            get { return _PrintCount; }
            set { _PrintCount = value; }
        }
        private int _PrintCount;

        /// <summary>
        /// 部位別積算値情報に含まれる部位種類別積算値情報
        /// </summary>
        public clsPartsCounterData[] Data
        {
            get { return _Data; }
            set { _Data = value; }
        }
        private clsPartsCounterData[] _Data;

        /// <summary>
        /// WebAPIを呼び出す際のパラメータに使用するオブジェクトにデータをセットして返す
        /// </summary>
        /// <returns>WebAPIを呼び出す際のパラメータに使用するオブジェクト</returns>
        public object ConvertToWebIF()
        {
            WebServiceIF.cPartsCounterInfo webIfObj = new WebServiceIF.cPartsCounterInfo();

            // The dates and counts are copied without conversion or validation.
            webIfObj.ReceivedDate = this.ReceivedDate;
            webIfObj.ComServerDate = this.ComServerDate;
            webIfObj.MachineDate = this.MachineDate;
            webIfObj.TotalCount = this.TotalCount;
            webIfObj.PrintCount = this.PrintCount;

            // When Data is null, the service object's Data is not assigned and keeps whatever
            // value it was created with.
            if (this.Data != null)
            {
                // GetLength(0) on this one-dimensional array equals its Length. Each element must
                // be non-null, because each one converts itself.
                int num = this.Data.GetLength(0);
                webIfObj.Data = new WebServiceIF.cPartsCounterData[num];

                for (int i = 0; i < num; i++)
                {
                    webIfObj.Data[i] = (WebServiceIF.cPartsCounterData)Data[i].ConvertToWebIF();
                }
            }
            return webIfObj;
        }

        /// <summary>
        /// WebAPIを呼び出した結果として受け取ったオブジェクトからデータをセットする
        /// </summary>
        /// <param name="objWebIF">WebAPIの戻り値に使用するオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            WebServiceIF.cPartsCounterInfo webIfObj = (WebServiceIF.cPartsCounterInfo)objWebIF;

            // The scalars are overwritten before the array, so if a child conversion throws, the
            // dates and counts already hold the received values.
            this.ReceivedDate = webIfObj.ReceivedDate;
            this.ComServerDate = webIfObj.ComServerDate;
            this.MachineDate = webIfObj.MachineDate;
            this.TotalCount = webIfObj.TotalCount;
            this.PrintCount = webIfObj.PrintCount;

            if (webIfObj.Data != null)
            {
                int num = webIfObj.Data.GetLength(0);
                // A fresh array of fresh children replaces any earlier Data, and an empty service
                // array gives an empty local array.
                this.Data = new clsPartsCounterData[num];

                for (int i = 0; i < num; i++)
                {
                    this.Data[i] = new clsPartsCounterData();
                    this.Data[i].SetFromWebIF(webIfObj.Data[i]);
                }
            }
            else
            {
                // Missing Data in the response clears the local array, so earlier entries are not
                // kept.
                this.Data = null;
            }
        }

        /// <summary>
        /// インスタンスのパブリックプロパティへの値のセットが適切かどうかを確認する（登録用メソッドで使用する）。合わせて値の範囲を確認する。
        /// </summary>
        /// <returns>チェック結果</returns>
        public bool CheckInputItemForCreate()
        {
            return CheckValueRange();
        }
       
        /// <summary>
        /// インスタンスのパブリックプロパティへの値のセットが適切かどうかを確認する（設定系メソッドで使用する）。合わせて値の範囲を確認する。
        /// </summary>
        /// <returns>チェック結果</returns>
        public bool CheckInputItemForSet()
        {
            return CheckValueRange();
        }

        /// <summary>
        /// プロパティの値の範囲を確認する
        /// </summary>
        /// <returns>チェック結果</returns>
        public bool CheckValueRange()
        {
            // プロパティ：[TotalCount]
            // チェック処理：範囲チェック (min=0, max=99999999, 実数型)
            if (this.TotalCount < 0 || this.TotalCount > 99999999)
            {
                // The range is inclusive, from 0 to 99999999. The parameterless constructor's -1
                // throws here with a message ending in ".TotalCount".
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".TotalCount"));
            }
            // プロパティ：[PrintCount]
            // チェック処理：範囲チェック (min=0, max=99999999, 実数型)
            if (this.PrintCount < 0 || this.PrintCount > 99999999)
            {
                // PrintCount has the same range, so an instance from the backup constructor passes
                // this check with its default of 0.
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".PrintCount"));
            }
            // プロパティ：[Data]
            // チェック処理：配列長チェック (min=0, max=1024)
            if (this.Data != null)
            {
                // The array size is checked first. With 1025 entries the method throws before any
                // entry is examined, while 1024 entries or an empty array move on to the element
                // checks.
                if (this.Data.Length > 1024)
                {
                    throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Data"));
                }
                // プロパティ：[Data] 配列要素クラスのインスタンスのチェック
                foreach (clsPartsCounterData item in this.Data)
                {
                    // プロパティの範囲チェックのみ実行する
                    item.CheckValueRange();
                }
            }
            // Any failure throws, so reaching this line means every count and entry passed.
            return true; // チェックOKの場合はtrueを返す
        }
    }
}

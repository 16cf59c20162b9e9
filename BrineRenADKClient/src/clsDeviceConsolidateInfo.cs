/*
 * Holds one device's aggregated counters, meter values, gauge values and coverage averages, copies
 * them one to one to and from WebServiceIF.cDeviceConsolidateInfo, and validates its string
 * fields. The constructor puts every field into an initial unset state. ConvertToWebIF and
 * SetFromWebIF move all fields across with no nested objects and no null handling.
 * CheckInputItemForCreate and CheckInputItemForSet both delegate to the same CheckValueRange,
 * which checks only the lengths of the seven string fields and lets numeric and date fields
 * through unchecked.
 */
namespace BrineRen.ADK.Client
{
    using System;

    /// <summary>
    /// 装置集計情報クラス
    /// </summary>
    [Serializable]
    public class clsDeviceConsolidateInfo : ICSRCTask
    {
        #region メンバー定義

        /// <summary>装置ユニークKey</summary>
        private string _DeviceUniqKey;
        /// <summary>センターID</summary>
        private string _CntrID;
        /// <summary>装置機番</summary>
        private string _MachID;
        /// <summary>顧客ID</summary>
        private string _CustID;
        /// <summary>補足(ERP-ID)</summary>
        private string _ErpID;
        /// <summary>機種名</summary>
        private string _ModelName;
        /// <summary>シリアル番号</summary>
        private string _SerialNumber;
        /// <summary>初期通信日</summary>
        private DateTime _FirstInitConnDate;
        /// <summary>最終受信日</summary>
        private DateTime _LatestReceivedDate;
        /// <summary>トータルカウンター</summary>
        private int _TotalCounter;
        /// <summary>トータルメーター</summary>
        private int _TotalMeter;
        /// <summary>トータルモノクロメーター</summary>
        private int _BlackTotalMeter;
        /// <summary>モノクロコピー枚数</summary>
        private int _CopyBlack;
        /// <summary>モノクロプリント枚数</summary>
        private int _PrintBlack;
        /// <summary>スキャナ-FAXモノクロ枚数</summary>
        private int _ScannerFaxPrint;
        /// <summary>スキャナ-FAXプリント枚数</summary>
        private int _ScannerFaxPrintBlack;
        /// <summary>トータルカラーメーター</summary>
        private int _ColorTotalMeter;
        /// <summary>フルカラートータル</summary>
        private int _FullColorTotal;
        /// <summary>Ｃ２カラートータル</summary>
        private int _C2ColorTotal;
        /// <summary>カラーコピーモノクロ枚数</summary>
        private int _CopyMonoColor;
        /// <summary>プリントカラートータル</summary>
        private int _PrintColorTotal;
        /// <summary>フルカラープリント</summary>
        private int _PrintFullColor;
        /// <summary>Ｃ２カラープリント</summary>
        private int _PrintC2Color;
        /// <summary>両面</summary>
        private int _Duplex;
        /// <summary>ＦＡＸ送信</summary>
        private int _FaxSend;
        /// <summary>ＦＡＸ受信</summary>
        private int _FaxReceived;
        /// <summary>スキャナ-FAX</summary>
        private int _ScannerFaxScan;
        /// <summary>スキャントータル</summary>
        private int _ScansTotal;
        /// <summary>処理日付</summary>
        private DateTime _ProcessDate;
        /// <summary>黒ゲージ値</summary>
        private int _BlackGage;
        /// <summary>シアンゲージ値</summary>
        private int _CyanGage;
        /// <summary>マゼンタゲージ値</summary>
        private int _MagentaGage;
        /// <summary>イエローゲージ値</summary>
        private int _YellowGage;
        /// <summary>黒平均カバレッジ</summary>
        private double _BlackCoverageAve;
        /// <summary>シアン平均カバレッジ</summary>
        private double _CyanCoverageAve;
        /// <summary>マゼンタ平均カバレッジ</summary>
        private double _MagentaCoverageAve;
        /// <summary>イエロー平均カバレッジ</summary>
        private double _YellowCoverageAve;

        #endregion

        #region 初期化関数

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDeviceConsolidateInfo()
        {
            // Strings start as null, which CheckValueRange accepts, so a newly built object passes
            // validation before any field is set.
            _DeviceUniqKey = null;
            _CntrID = null;
            _MachID = null;
            _CustID = null;
            _ErpID = null;
            _ModelName = null;
            _SerialNumber = null;
            // Dates start at DateTime.MinValue, the same value an unassigned DateTime field holds.
            // If they are never assigned, that value is sent to the service unchanged.
            _FirstInitConnDate = DateTime.MinValue;
            _LatestReceivedDate = DateTime.MinValue;
            // Every int counter starts at -1 instead of 0, so a counter later set to zero can be
            // told apart from one never filled in. CheckValueRange does not reject -1, and
            // ConvertToWebIF transmits it as is.
            _TotalCounter = -1;
            _TotalMeter = -1;
            _BlackTotalMeter = -1;
            _CopyBlack = -1;
            _PrintBlack = -1;
            _ScannerFaxPrint = -1;
            _ScannerFaxPrintBlack = -1;
            _ColorTotalMeter = -1;
            _FullColorTotal = -1;
            _C2ColorTotal = -1;
            _CopyMonoColor = -1;
            _PrintColorTotal = -1;
            _PrintFullColor = -1;
            _PrintC2Color = -1;
            _Duplex = -1;
            _FaxSend = -1;
            _FaxReceived = -1;
            _ScannerFaxScan = -1;
            _ScansTotal = -1;
            // ProcessDate follows the same rule as the other dates and starts at
            // DateTime.MinValue.
            _ProcessDate = DateTime.MinValue;
            // The four gauge values use the same -1 start as the counters and are not
            // range-checked either.
            _BlackGage = -1;
            _CyanGage = -1;
            _MagentaGage = -1;
            _YellowGage = -1;
            // The coverage averages are doubles, so -1 is stored as -1.0. Like the counters, they
            // are not range-checked anywhere in this class.
            _BlackCoverageAve = -1;
            _CyanCoverageAve = -1;
            _MagentaCoverageAve = -1;
            _YellowCoverageAve = -1;
        }

        #endregion

        #region プロパティ

        /// <summary>装置ユニークKey</summary>
        public string DeviceUniqKey
        {
            // The setters store values without validation. Length limits apply only when
            // CheckValueRange runs, so an over-long key is accepted here and rejected later.
            get { return _DeviceUniqKey; }
            set { _DeviceUniqKey = value; }
        }
        /// <summary>センターID</summary>
        public string CntrID
        {
            get { return _CntrID; }
            set { _CntrID = value; }
        }
        /// <summary>装置機番</summary>
        public string MachID
        {
            get { return _MachID; }
            set { _MachID = value; }
        }

        /// <summary>顧客ID</summary>
        public string CustID
        {
            get { return _CustID; }
            set { _CustID = value; }
        }
        /// <summary>補足(ERP-ID)</summary>
        public string ErpID
        {
            get { return _ErpID; }
            set { _ErpID = value; }
        }
        /// <summary>機種名</summary>
        public string ModelName
        {
            get { return _ModelName; }
            set { _ModelName = value; }
        }
        /// <summary>シリアル番号</summary>
        public string SerialNumber
        {
            get { return _SerialNumber; }
            set { _SerialNumber = value; }
        }
        /// <summary>初期通信日</summary>
        public DateTime FirstInitConnDate
        {
            // The date setters accept any DateTime, including MinValue and values in any Kind;
            // nothing here converts or checks them.
            get { return _FirstInitConnDate; }
            set { _FirstInitConnDate = value; }
        }
        /// <summary>最終受信日</summary>
        public DateTime LatestReceivedDate
        {
            get { return _LatestReceivedDate; }
            set { _LatestReceivedDate = value; }
        }
        /// <summary>トータルカウンター</summary>
        public int TotalCounter
        {
            // The counter setters accept any int, including negative values other than -1; no
            // setter enforces a range.
            get { return _TotalCounter; }
            set { _TotalCounter = value; }
        }
        /// <summary>トータルメーター</summary>
        public int TotalMeter
        {
            get { return _TotalMeter; }
            set { _TotalMeter = value; }
        }
        /// <summary>トータルモノクロメーター</summary>
        public int BlackTotalMeter
        {
            get { return _BlackTotalMeter; }
            set { _BlackTotalMeter = value; }
        }
        /// <summary>モノクロコピー枚数</summary>
        public int CopyBlack
        {
            get { return _CopyBlack; }
            set { _CopyBlack = value; }
        }
        /// <summary>モノクロプリント枚数</summary>
        public int PrintBlack
        {
            get { return _PrintBlack; }
            set { _PrintBlack = value; }
        }
        /// <summary>スキャナ-FAXモノクロ枚数</summary>
        public int ScannerFaxPrint
        {
            get { return _ScannerFaxPrint; }
            set { _ScannerFaxPrint = value; }
        }
        /// <summary>スキャナ-FAXプリント枚数</summary>
        public int ScannerFaxPrintBlack
        {
            get { return _ScannerFaxPrintBlack; }
            set { _ScannerFaxPrintBlack = value; }
        }
        /// <summary>トータルカラーメーター</summary>
        public int ColorTotalMeter
        {
            get { return _ColorTotalMeter; }
            set { _ColorTotalMeter = value; }
        }
        /// <summary>フルカラートータル</summary>
        public int FullColorTotal
        {
            get { return _FullColorTotal; }
            set { _FullColorTotal = value; }
        }
        /// <summary>Ｃ２カラートータル</summary>
        public int C2ColorTotal
        {
            get { return _C2ColorTotal; }
            set { _C2ColorTotal = value; }
        }
        /// <summary>カラーコピーモノクロ枚数</summary>
        public int CopyMonoColor
        {
            get { return _CopyMonoColor; }
            set { _CopyMonoColor = value; }
        }
        /// <summary>プリントカラートータル</summary>
        public int PrintColorTotal
        {
            get { return _PrintColorTotal; }
            set { _PrintColorTotal = value; }
        }
        /// <summary>フルカラープリント</summary>
        public int PrintFullColor
        {
            get { return _PrintFullColor; }
            set { _PrintFullColor = value; }
        }
        /// <summary>Ｃ２カラープリント</summary>
        public int PrintC2Color
        {
            get { return _PrintC2Color; }
            set { _PrintC2Color = value; }
        }
        /// <summary>両面</summary>
        public int Duplex
        {
            get { return _Duplex; }
            set { _Duplex = value; }
        }
        /// <summary>ＦＡＸ送信</summary>
        public int FaxSend
        {
            get { return _FaxSend; }
            set { _FaxSend = value; }
        }
        /// <summary>ＦＡＸ受信</summary>
        public int FaxReceived
        {
            get { return _FaxReceived; }
            set { _FaxReceived = value; }
        }
        /// <summary>スキャナ-FAX</summary>
        public int ScannerFaxScan
        {
            get { return _ScannerFaxScan; }
            set { _ScannerFaxScan = value; }
        }
        /// <summary>スキャントータル</summary>
        public int ScansTotal
        {
            get { return _ScansTotal; }
            set { _ScansTotal = value; }
        }
        /// <summary>処理日付</summary>
        public DateTime ProcessDate
        {
            get { return _ProcessDate; }
            set { _ProcessDate = value; }
        }
        /// <summary>黒ゲージ値</summary>
        public int BlackGage
        {
            get { return _BlackGage; }
            set { _BlackGage = value; }
        }
        /// <summary>シアンゲージ値</summary>
        public int CyanGage
        {
            get { return _CyanGage; }
            set { _CyanGage = value; }
        }
        /// <summary>マゼンタゲージ値</summary>
        public int MagentaGage
        {
            get { return _MagentaGage; }
            set { _MagentaGage = value; }
        }
        /// <summary>イエローゲージ値</summary>
        public int YellowGage
        {
            get { return _YellowGage; }
            set { _YellowGage = value; }
        }
        /// <summary>黒平均カバレッジ</summary>
        public double BlackCoverageAve
        {
            // The average setters accept any double, including NaN and negative values, since no
            // check reads these fields.
            get { return _BlackCoverageAve; }
            set { _BlackCoverageAve = value; }
        }
        /// <summary>シアン平均カバレッジ</summary>
        public double CyanCoverageAve
        {
            get { return _CyanCoverageAve; }
            set { _CyanCoverageAve = value; }
        }
        /// <summary>マゼンタ平均カバレッジ</summary>
        public double MagentaCoverageAve
        {
            get { return _MagentaCoverageAve; }
            set { _MagentaCoverageAve = value; }
        }
        /// <summary>イエロー平均カバレッジ</summary>
        public double YellowCoverageAve
        {
            get { return _YellowCoverageAve; }
            set { _YellowCoverageAve = value; }
        }

        #endregion

        #region 入力チェック関数

        /// <summary>
        /// WebServiceインターフェース用クラスへの変換
        /// </summary>
        /// <returns></returns>
        public object ConvertToWebIF()
        {
            // Builds a new transfer object and copies every property in declaration order. With no
            // nested objects there are no null checks, and null strings are copied as null.
            WebServiceIF.cDeviceConsolidateInfo cdeviceConsolidateInfo = new WebServiceIF.cDeviceConsolidateInfo();
            cdeviceConsolidateInfo.DeviceUniqKey = DeviceUniqKey;
            cdeviceConsolidateInfo.CntrID = CntrID;
            cdeviceConsolidateInfo.MachID = MachID;
            cdeviceConsolidateInfo.CustID = CustID;
            cdeviceConsolidateInfo.ErpID = ErpID;
            cdeviceConsolidateInfo.ModelName = ModelName;
            cdeviceConsolidateInfo.SerialNumber = SerialNumber;
            // Dates and numeric values go across unchanged, including the -1 and DateTime.MinValue
            // start values.
            cdeviceConsolidateInfo.FirstInitConnDate = FirstInitConnDate;
            cdeviceConsolidateInfo.LatestReceivedDate = LatestReceivedDate;
            cdeviceConsolidateInfo.TotalCounter = TotalCounter;
            cdeviceConsolidateInfo.TotalMeter = TotalMeter;
            cdeviceConsolidateInfo.BlackTotalMeter = BlackTotalMeter;
            cdeviceConsolidateInfo.CopyBlack = CopyBlack;
            cdeviceConsolidateInfo.PrintBlack = PrintBlack;
            cdeviceConsolidateInfo.ScannerFaxPrint = ScannerFaxPrint;
            cdeviceConsolidateInfo.ScannerFaxPrintBlack = ScannerFaxPrintBlack;
            cdeviceConsolidateInfo.ColorTotalMeter = ColorTotalMeter;
            cdeviceConsolidateInfo.FullColorTotal = FullColorTotal;
            cdeviceConsolidateInfo.C2ColorTotal = C2ColorTotal;
            cdeviceConsolidateInfo.CopyMonoColor = CopyMonoColor;
            cdeviceConsolidateInfo.PrintColorTotal = PrintColorTotal;
            cdeviceConsolidateInfo.PrintFullColor = PrintFullColor;
            cdeviceConsolidateInfo.PrintC2Color = PrintC2Color;
            cdeviceConsolidateInfo.Duplex = Duplex;
            cdeviceConsolidateInfo.FaxSend = FaxSend;
            cdeviceConsolidateInfo.FaxReceived = FaxReceived;
            cdeviceConsolidateInfo.ScannerFaxScan = ScannerFaxScan;
            cdeviceConsolidateInfo.ScansTotal = ScansTotal;
            cdeviceConsolidateInfo.ProcessDate = ProcessDate;
            cdeviceConsolidateInfo.BlackGage = BlackGage;
            cdeviceConsolidateInfo.CyanGage = CyanGage;
            cdeviceConsolidateInfo.MagentaGage = MagentaGage;
            cdeviceConsolidateInfo.YellowGage = YellowGage;
            cdeviceConsolidateInfo.BlackCoverageAve = BlackCoverageAve;
            cdeviceConsolidateInfo.CyanCoverageAve = CyanCoverageAve;
            cdeviceConsolidateInfo.MagentaCoverageAve = MagentaCoverageAve;
            cdeviceConsolidateInfo.YellowCoverageAve = YellowCoverageAve;
            return cdeviceConsolidateInfo;
        }

        /// <summary>
        ///  WebServiceインターフェース用クラスからの変換
        /// </summary>
        /// <param name="objWebIF"></param>
        public void SetFromWebIF(object objWebIF)
        {
            // Throws InvalidCastException for any other transfer type. A null argument passes the
            // cast and throws NullReferenceException on the first read, before any field has been
            // changed.
            WebServiceIF.cDeviceConsolidateInfo cdeviceConsolidateInfo = (WebServiceIF.cDeviceConsolidateInfo)objWebIF;
            // Every field is overwritten, including with null strings or -1 values from the
            // transfer object, so no part of the earlier state survives a successful call.
            DeviceUniqKey = cdeviceConsolidateInfo.DeviceUniqKey;
            CntrID = cdeviceConsolidateInfo.CntrID;
            MachID = cdeviceConsolidateInfo.MachID;
            CustID = cdeviceConsolidateInfo.CustID;
            ErpID = cdeviceConsolidateInfo.ErpID;
            ModelName = cdeviceConsolidateInfo.ModelName;
            SerialNumber = cdeviceConsolidateInfo.SerialNumber;
            FirstInitConnDate = cdeviceConsolidateInfo.FirstInitConnDate;
            LatestReceivedDate = cdeviceConsolidateInfo.LatestReceivedDate;
            // Counters are copied without conversion, so a -1 received from the service stays -1
            // here.
            TotalCounter = cdeviceConsolidateInfo.TotalCounter;
            TotalMeter = cdeviceConsolidateInfo.TotalMeter;
            BlackTotalMeter = cdeviceConsolidateInfo.BlackTotalMeter;
            CopyBlack = cdeviceConsolidateInfo.CopyBlack;
            PrintBlack = cdeviceConsolidateInfo.PrintBlack;
            ScannerFaxPrint = cdeviceConsolidateInfo.ScannerFaxPrint;
            ScannerFaxPrintBlack = cdeviceConsolidateInfo.ScannerFaxPrintBlack;
            ColorTotalMeter = cdeviceConsolidateInfo.ColorTotalMeter;
            FullColorTotal = cdeviceConsolidateInfo.FullColorTotal;
            C2ColorTotal = cdeviceConsolidateInfo.C2ColorTotal;
            CopyMonoColor = cdeviceConsolidateInfo.CopyMonoColor;
            PrintColorTotal = cdeviceConsolidateInfo.PrintColorTotal;
            PrintFullColor = cdeviceConsolidateInfo.PrintFullColor;
            PrintC2Color = cdeviceConsolidateInfo.PrintC2Color;
            Duplex = cdeviceConsolidateInfo.Duplex;
            FaxSend = cdeviceConsolidateInfo.FaxSend;
            FaxReceived = cdeviceConsolidateInfo.FaxReceived;
            ScannerFaxScan = cdeviceConsolidateInfo.ScannerFaxScan;
            ScansTotal = cdeviceConsolidateInfo.ScansTotal;
            ProcessDate = cdeviceConsolidateInfo.ProcessDate;
            BlackGage = cdeviceConsolidateInfo.BlackGage;
            CyanGage = cdeviceConsolidateInfo.CyanGage;
            MagentaGage = cdeviceConsolidateInfo.MagentaGage;
            YellowGage = cdeviceConsolidateInfo.YellowGage;
            // Doubles are assigned directly with no rounding, so the averages keep the exact
            // values the transfer object holds.
            BlackCoverageAve = cdeviceConsolidateInfo.BlackCoverageAve;
            CyanCoverageAve = cdeviceConsolidateInfo.CyanCoverageAve;
            MagentaCoverageAve = cdeviceConsolidateInfo.MagentaCoverageAve;
            YellowCoverageAve = cdeviceConsolidateInfo.YellowCoverageAve;
        }


        /// <summary>
        /// パラメータチェック(新規作成時)
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            // Create and update apply identical rules. Nothing is mandatory, so an object with
            // every string null and every counter at -1 passes.
            CheckValueRange();

            return true;
        }

        /// <summary>
        /// パラメータチェック(変更時)
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForSet()
        {
            // Same rules as create: only the string-length checks in CheckValueRange.
            CheckValueRange();

            return true;
        }

        /// <summary>
        /// 設定値の範囲内チェック
        /// </summary>
        /// <returns></returns>
        public bool CheckValueRange()
        {
            // DeviceUniqKey
            if (DeviceUniqKey != null)
            {
                // DeviceUniqKey may be empty and up to 15 characters long.
                if (DeviceUniqKey.Length < 0 || DeviceUniqKey.Length > 15)
                {
                    throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".DeviceUniqKey");
                }
            }
            // センターID
            if (CntrID != null)
            {
                // CntrID allows up to 5 characters. Unlike clsCenterInfo.ID, which must be exactly
                // 5, a shorter or empty value passes here.
                if (CntrID.Length < 0 || CntrID.Length > 5)
                {
                    throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".CntrID");
                }
            }
            // 装置機番
            if (MachID != null)
            {
                // MachID may be empty and up to 42 characters long.
                if (MachID.Length < 0 || MachID.Length > 42)
                {
                    throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".MachID");
                }
            }
            // 顧客ID
            if (CustID != null)
            {
                // CustID may be empty and up to 15 characters long.
                if (CustID.Length < 0 || CustID.Length > 15)
                {
                    throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".CustID");
                }
            }
            // 補足(ERP-ID)
            if (ErpID != null)
            {
                // ErpID allows up to 56 characters, the same limit clsEntityInfo applies to device
                // info objects.
                if (ErpID.Length < 0 || ErpID.Length > 56)
                {
                    throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".ErpID");
                }
            }
            // 機種名
            if (ModelName != null)
            {
                // ModelName may be empty and up to 50 characters long.
                if (ModelName.Length < 0 || ModelName.Length > 50)
                {
                    throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".ModelName");
                }
            }
            // シリアル番号
            if (SerialNumber != null)
            {
                // SerialNumber is the only string with a minimum length. An empty string throws, a
                // null one passes, and 43 characters throws. Checks run in field order, so only
                // the first failing field is reported.
                if (SerialNumber.Length < 1 || SerialNumber.Length > 42)
                {
                    throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".SerialNumber");
                }
            }
            // The bool result is always true. Failure is reported only through
            // BRAVOLIX_ParameterException.
            return true;
        }
        #endregion
    }
}

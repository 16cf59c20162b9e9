/*
 * Holds the full description of one product model (identity strings, a fax signal code, machine
 * codes, a key byte array and many arrays of counter, command, ROM, jam, trouble and warning
 * entries) and moves it to and from the web-service object cProductInfo. ConvertToWebIF builds a
 * new cProductInfo, copying scalar members directly and converting each array element through that
 * element's own ConvertToWebIF. SetFromWebIF does the reverse, rebuilding each array from fresh
 * client element objects. CheckValueRange applies length and count limits, hands nested entries to
 * their own range checks, and throws BRAVOLIX_ParameterException at the first violation.
 * CheckInputItemForCreate and CheckInputItemForSet wrap that check, and the latter also requires
 * ProductID; because the constructor leaves KMIFCode at -1, callers must assign it before any of
 * these checks can pass.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 商品情報
    /// </summary>
    [Serializable]
    public class clsProductInfo : ICSRCTask
    {
        /// <summary>
        /// 商品ID
        /// </summary>
        private string _ProductID;
        /// <summary>
        /// 商品名
        /// </summary>
        private string _ProductName;
        /// <summary>
        /// OSバージョン
        /// </summary>
        private string _Version;
        /// <summary>
        /// メーカー
        /// </summary>
        private string _Manufacture;
        /// <summary>
        /// 国際FAX信号コード
        /// </summary>
        private int _KMIFCode;
        /// <summary>
        /// 機種機差コードの管理方法（設備SN）
        /// </summary>
        private bool _DIDeqSN;
        /// <summary>
        /// 機種機差コード
        /// </summary>
        private string[] _MachineCode;
        /// <summary>
        /// デバイスID桁数
        /// </summary>
        private int _DeviceIDDigit;
        /// <summary>
        /// DES 鍵
        /// </summary>
        private SByte[] _DESKey;
        /// <summary>
        /// リモートメンテ可能項目
        /// </summary>
        private clsProductItems[] _RemoteMaintenance;
        /// <summary>
        /// 機能抑止設定
        /// </summary>
        private clsProductBlockCmd[] _BlockCommand;
        /// <summary>
        /// 機能抑止設定(全機能)
        /// </summary>
        private clsProductBlockCmd[] _BlockCommandAll;
        /// <summary>
        /// 機能抑止設定(FAX)
        /// </summary>
        private clsProductBlockCmd[] _BlockCommandFAX;
        /// <summary>
        /// FAX送信コマンド
        /// </summary>
        private clsProductBlockCmd[] _FAXCommand;
        /// <summary>
        /// トータルカウンタ情報
        /// </summary>
        private clsProductItems[] _TotalCounter;
        /// <summary>
        /// ADFモードカウンタ
        /// </summary>
        private clsProductItems[] _ADFModeCounter;
        /// <summary>
        /// コピーモードカウンタ
        /// </summary>
        private clsProductItems[] _CopyModeCounter;
        /// <summary>
        /// モードカウンタ情報
        /// </summary>
        private clsProductItems[] _ModeCounter;
        /// <summary>
        /// カバレッジカウンタ
        /// </summary>
        private clsProductItems[] _CoverageCounter;
        /// <summary>
        /// ジャムコード情報
        /// </summary>
        private clsProductJAMItems[] _JamCounter;
        /// <summary>
        /// サイズカウンタ情報
        /// </summary>
        private clsProductItems[] _SizeCounter;
        /// <summary>
        /// PMパーツカウンタ情報
        /// </summary>
        private clsProductPMItems[] _PartsCounter;
        /// <summary>
        /// トラブルカウンタ情報
        /// </summary>
        private clsProductItems[] _TroubleCounter;
        /// <summary>
        /// 警告カウンタ情報
        /// </summary>
        private clsProductItems[] _WarningCounter;

        /// <summary>
        /// ディップSW情報
        /// </summary>
        private clsProductCmdParams[] _DipSW;
        /// <summary>
        /// 機器別情報
        /// </summary>
        private clsProductList[] _Controller;
        /// <summary>
        /// ROM情報
        /// </summary>
        private clsProductROMItems[] _Rom;
        /// <summary>
        /// FAXレポート出力・調整コマンド情報
        /// </summary>
        private clsProductCmdParams[] _FaxAdjust;
        /// <summary>
        /// オプション情報
        /// </summary>
        private clsProductItems[] _Choice;
        /// <summary>
        /// NV情報
        /// </summary>
        private clsProductItems[] _Option;
        /// <summary>
        /// ジャムコード情報
        /// </summary>
        private clsProductList[] _JamCode;
        /// <summary>
        /// ジャムサイズ情報
        /// </summary>
        private clsProductList[] _JamSize;
        /// <summary>
        /// ジャム最終トレイ情報
        /// </summary>
        private clsProductList[] _JamTray;
        /// <summary>
        /// トラブルコード情報
        /// </summary>
        private clsProductList[] _Trouble;
        /// <summary>
        /// 警告情報（コード）
        /// </summary>
        private clsProductWarningList[] _Warning;
        /// <summary>
        /// 警告情報（種類）
        /// </summary>
        private clsProductList[] _WarningKind;
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsProductInfo() 
        {
            // -1 marks the fax signal code as not yet assigned. CheckValueRange rejects any
            // negative value, so on a fresh instance with every string and array still null, the
            // ProductID, ProductName and Version rules are skipped and the KMIFCode rule throws
            // first, until a caller stores zero or more.
            _KMIFCode = -1;
            // DIDeqSN has no range rule, so false and true both pass validation; it is copied
            // unchanged in both conversion directions.
            _DIDeqSN = false;
        }

        /// <summary>
        /// 商品ID
        /// </summary>
        public string ProductID
        {
            // There is no default ID. Null is accepted by CheckInputItemForCreate but rejected by
            // CheckInputItemForSet, and a non-null ID must be 1 to 10 characters long, so an empty
            // string fails instead of counting as absent.
            get { return _ProductID; }
            set { _ProductID = value; }
        }

        /// <summary>
        ///  商品名
        /// </summary>
        public string ProductName
        {
            // Null skips validation; otherwise the name must be 1 to 50 characters, so a
            // 51-character name makes CheckValueRange throw with the suffix ".ProductName".
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        /// <summary>
        ///  リモートメンテ可能項目
        /// </summary>
        public clsProductItems[] RemoteMaintenance
        {
            // The getter hands out the stored array itself, so changing an element through the
            // returned reference changes this object. Validation only counts the entries: a
            // non-null array must hold 1 to 20 of them, so both an empty array and one of 21
            // entries throw.
            get { return _RemoteMaintenance; }
            set { _RemoteMaintenance = value; }
        }
        /// <summary>
        ///  OSバージョン
        /// </summary>
        public string Version
        {
            // Same rule as ProductID: null passes, otherwise the version string must be 1 to 10
            // characters.
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// メーカー
        /// </summary>
        public string Manufacture
        {
            // Copied as-is in both directions of the web conversion, with no length rule applied
            // by CheckValueRange.
            get { return _Manufacture; }
            set { _Manufacture = value; }
        }
        /// <summary>
        /// 国際FAX信号コード
        /// </summary>
        public int KMIFCode
        {
            // Starts at -1 from the constructor; validation accepts any int from 0 upward, so a
            // caller must store a non-negative value before CheckInputItemForCreate or
            // CheckInputItemForSet can return.
            get { return _KMIFCode; }
            set { _KMIFCode = value; }
        }
        /// <summary>
        /// 機種機差コードの管理方法（設備SN)
        /// </summary>
        public bool DIDeqSN
        {
            get { return _DIDeqSN; }
            set { _DIDeqSN = value; }
        }
        /// <summary>
        /// 機種機差コード
        /// </summary>
        public string[] MachineCode
        {
            // When non-null, validation needs 1 to 256 entries of 1 to 15 characters each; for
            // example three codes where one has 16 characters throws with the suffix
            // ".MachineCode". The array is assigned whole in both conversions rather than
            // converted element by element.
            get { return _MachineCode; }
            set { _MachineCode = value; }
        }
        /// <summary>
        /// デバイスID桁数
        /// </summary>
        public int DeviceIDDigit
        {
            // Left at the int default of 0 unless set; it is copied straight across in both
            // conversions and has no range rule in CheckValueRange.
            get { return _DeviceIDDigit; }
            set { _DeviceIDDigit = value; }
        }
        /// <summary>
        /// DESKey
        /// </summary>
        public SByte[] DESKey
        {
            // The key array is assigned whole to and from the web object, with no per-element
            // conversion and no validation here.
            get { return _DESKey; }
            set { _DESKey = value; }
        }
        /// <summary>
        /// 機能抑止設定
        /// </summary>
        public clsProductBlockCmd[] BlockCommand
        {
            // BlockCommand, BlockCommandAll, BlockCommandFAX and FAXCommand all hold
            // clsProductBlockCmd entries, and each converts to cProductBlockCmd; only the member
            // they are stored in tells them apart.
            get { return _BlockCommand; }
            set { _BlockCommand = value; }
        }

        /// <summary>
        /// 機能抑止設定(全機能)
        /// </summary>
        public clsProductBlockCmd[] BlockCommandAll
        {
            get { return _BlockCommandAll; }
            set { _BlockCommandAll = value; }
        }
        /// <summary>
        /// 機能抑止設定(FAX)
        /// </summary>
        public clsProductBlockCmd[] BlockCommandFAX
        {
            get { return _BlockCommandFAX; }
            set { _BlockCommandFAX = value; }
        }
        /// <summary>
        /// FAX送信コマンド
        /// </summary>
        public clsProductBlockCmd[] FAXCommand
        {
            get { return _FAXCommand; }
            set { _FAXCommand = value; }
        }
        /// <summary>
        /// トータルカウンタ
        /// </summary>
        public clsProductItems[] TotalCounter
        {
            get { return _TotalCounter; }
            set { _TotalCounter = value; }
        }

        /// <summary>
        /// ADFモードカウンタ
        /// </summary>
        public clsProductItems[] ADFModeCounter
        {
            get { return _ADFModeCounter; }
            set { _ADFModeCounter = value; }
        }

        /// <summary>
        /// コピーモードカウンタ
        /// </summary>
        public clsProductItems[] CopyModeCounter
        {
            get { return _CopyModeCounter; }
            set { _CopyModeCounter = value; }
        }

        /// <summary>
        /// モードカウンタ
        /// </summary>
        public clsProductItems[] ModeCounter
        {
            get { return _ModeCounter; }
            set { _ModeCounter = value; }
        }

        /// <summary>
        /// カバレッジカウンタ
        /// </summary>
        public clsProductItems[] CoverageCounter
        {
            get { return _CoverageCounter; }
            set { _CoverageCounter = value; }
        }

        /// <summary>
        /// JAMカウンタ
        /// </summary>
        public clsProductJAMItems[] JamCounter
        {
            get { return _JamCounter; }
            set { _JamCounter = value; }
        }
        /// <summary>
        /// サイズカウンタ
        /// </summary>
        public clsProductItems[] SizeCounter
        {
            get { return _SizeCounter; }
            set { _SizeCounter = value; }
        }

        /// <summary>
        /// PMパーツカウンタ
        /// </summary>
        public clsProductPMItems[] PartsCounter
        {
            // After SetFromWebIF this property may hold a clsProductPMItemsEX262SR1[] rather than
            // a clsProductPMItems[]; because of array covariance, storing a plain
            // clsProductPMItems into such an array throws ArrayTypeMismatchException.
            get { return _PartsCounter; }
            set { _PartsCounter = value; }
        }

        /// <summary>
        /// トラブルカウンタ
        /// </summary>
        public clsProductItems[] TroubleCounter
        {
            get { return _TroubleCounter; }
            set { _TroubleCounter = value; }
        }
        /// <summary>
        /// 警告カウンタ
        /// </summary>
        public clsProductItems[] WarningCounter
        {
            get { return _WarningCounter; }
            set { _WarningCounter = value; }
        }
        /// <summary>
        /// ディップSW
        /// </summary>
        public clsProductCmdParams[] DipSW
        {
            get { return _DipSW; }
            set { _DipSW = value; }
        }
        /// <summary>
        /// 機器別情報
        /// </summary>
        public clsProductList[] Controller
        {
            get { return _Controller; }
            set { _Controller = value; }
        }
        /// <summary>
        /// ROM情報
        /// </summary>
        public clsProductROMItems[] Rom
        {
            get { return _Rom; }
            set { _Rom = value; }
        }
        /// <summary>
        /// FAXレポート出力・調整コマンド情報
        /// </summary>
        public clsProductCmdParams[] FaxAdjust
        {
            get { return _FaxAdjust; }
            set { _FaxAdjust = value; }
        }
        /// <summary>
        /// オプション情報
        /// </summary>
        public clsProductItems[] Choice
        {
            get { return _Choice; }
            set { _Choice = value; }
        }
        /// <summary>
        /// NV情報
        /// </summary>
        public clsProductItems[] Option
        {
            get { return _Option; }
            set { _Option = value; }
        }
        /// <summary>
        /// ジャムコード情報
        /// </summary>
        public clsProductList[] JamCode
        {
            get { return _JamCode; }
            set { _JamCode = value; }
        }
        /// <summary>
        /// ジャムサイズ情報
        /// </summary>
        public clsProductList[] JamSize
        {
            get { return _JamSize; }
            set { _JamSize = value; }
        }
        /// <summary>
        /// ジャム最終トレイ情報
        /// </summary>
        public clsProductList[] JamTray
        {
            get { return _JamTray; }
            set { _JamTray = value; }
        }
        /// <summary>
        /// トラブルコード情報
        /// </summary>
        public clsProductList[] Trouble
        {
            get { return _Trouble; }
            set { _Trouble = value; }
        }
        /// <summary>
        /// 警告情報（コード）
        /// </summary>
        public clsProductWarningList[] Warning
        {
            get { return _Warning; }
            set { _Warning = value; }
        }
        /// <summary>
        /// 警告情報（種類）
        /// </summary>
        public clsProductList[] WarningKind
        {
            get { return _WarningKind; }
            set { _WarningKind = value; }
        }

        /// <summary>
        /// WebIFパラメータ作成
        /// </summary>
        /// <returns></returns>
        public object ConvertToWebIF()
        {
            // A new web object is created on every call, and this object is only read, never
            // changed, so calling ConvertToWebIF repeatedly yields independent results.
            cProductInfo clsIfWork = new cProductInfo();
            // The nine scalar, string and array-valued identity members are copied first, so the
            // returned object carries them even when every entry array below is null.
            clsIfWork.ProductID = ProductID;
            clsIfWork.ProductName = ProductName;
            clsIfWork.Version = Version;
            clsIfWork.Manufacture = Manufacture;
            clsIfWork.KMIFCode = KMIFCode;
            clsIfWork.DIDeqSN = DIDeqSN;
            // MachineCode and DESKey are handed over as whole arrays, unlike the entry arrays
            // below, which are rebuilt with converted elements.
            clsIfWork.MachineCode = MachineCode;
            clsIfWork.DESKey = DESKey;
            clsIfWork.DeviceIDDigit = DeviceIDDigit;

            // リモートメンテ可能項目
            int intWorkCnt;
            // A null array is skipped, leaving the matching member of the new cProductInfo at
            // whatever its own construction gave it; an empty array instead yields an empty web
            // array, for example zero entries producing new cProductItems[0].
            if (RemoteMaintenance != null)
            {
                intWorkCnt = RemoteMaintenance.GetLength(0);
                clsIfWork.RemoteMaintenance = new cProductItems[RemoteMaintenance.GetLength(0)];
                for (int i = 0; i < RemoteMaintenance.GetLength(0); i++)
                {
                    // Each element converts itself and the result is cast to the web element type;
                    // a result of another type throws InvalidCastException here, and a null
                    // element throws NullReferenceException when its ConvertToWebIF is called.
                    clsIfWork.RemoteMaintenance[i] = (cProductItems)RemoteMaintenance[i].ConvertToWebIF();
                }
            }

            // 機能抑止
            if (BlockCommand != null)
            {
                // Every remaining block follows one pattern: allocate a web array of the same
                // length, then convert element i into slot i, so indexes line up between the
                // client and web arrays.
                intWorkCnt = BlockCommand.GetLength(0);
                clsIfWork.BlockCommand = new cProductBlockCmd[intWorkCnt];
                for (int i = 0; i < intWorkCnt; i++)
                {
                    clsIfWork.BlockCommand[i] = (cProductBlockCmd)BlockCommand[i].ConvertToWebIF();
                }
            }

            // 機能抑止(全機能)
            if (BlockCommandAll != null)
            {
                // Uses the same block-command element type as BlockCommand; only the destination
                // member differs.
                intWorkCnt = BlockCommandAll.GetLength(0);
                clsIfWork.BlockCommandAll = new cProductBlockCmd[intWorkCnt];
                for (int i = 0; i < intWorkCnt; i++)
                {
                    clsIfWork.BlockCommandAll[i] = (cProductBlockCmd)BlockCommandAll[i].ConvertToWebIF();
                }
            }
            // 機能抑止(FAX)
            if (BlockCommandFAX != null)
            {
                intWorkCnt = BlockCommandFAX.GetLength(0);
                clsIfWork.BlockCommandFAX = new cProductBlockCmd[intWorkCnt];
                for (int i = 0; i < intWorkCnt; i++)
                {
                    clsIfWork.BlockCommandFAX[i] = (cProductBlockCmd)BlockCommandFAX[i].ConvertToWebIF();
                }
            }

            // FAX送信コマンド
            if (FAXCommand != null)
            {
                // FAX send commands reuse the block-command element type, so their conversion runs
                // through clsProductBlockCmd.ConvertToWebIF as well.
                intWorkCnt = FAXCommand.GetLength(0);
                clsIfWork.FAXCommand = new cProductBlockCmd[intWorkCnt];
                for (int i = 0; i < intWorkCnt; i++)
                {
                    clsIfWork.FAXCommand[i] = (cProductBlockCmd)FAXCommand[i].ConvertToWebIF();
                }
            }
            // トータルカウンタ
            if (TotalCounter != null)
            {
                // The counter arrays from here through WarningCounter mostly share clsProductItems
                // and cProductItems; JamCounter and PartsCounter are the exceptions with their own
                // element types.
                intWorkCnt = TotalCounter.GetLength(0);
                clsIfWork.TotalCounter = new cProductItems[intWorkCnt];
                for (int i = 0; i < intWorkCnt; i++)
                {
                    clsIfWork.TotalCounter[i] = (cProductItems)TotalCounter[i].ConvertToWebIF();
                }
            }
            //ADFモードカウンタ
            if (ADFModeCounter != null)
            {
                intWorkCnt = ADFModeCounter.GetLength(0);
                clsIfWork.ADFModeCounter = new cProductItems[intWorkCnt];
                for (int i = 0; i < intWorkCnt; i++)
                {
                    clsIfWork.ADFModeCounter[i] = (cProductItems)ADFModeCounter[i].ConvertToWebIF();
                }
            }
            //コピーモードカウンタ
            if (CopyModeCounter != null)
            {
                intWorkCnt = CopyModeCounter.GetLength(0);
                clsIfWork.CopyModeCounter = new cProductItems[intWorkCnt];
                for (int i = 0; i < intWorkCnt; i++)
                {
                    clsIfWork.CopyModeCounter[i] = (cProductItems)CopyModeCounter[i].ConvertToWebIF();
                }
            }
            // モードカウンタ
            if (ModeCounter != null)
            {
                intWorkCnt = ModeCounter.GetLength(0);
                clsIfWork.ModeCounter = new cProductItems[intWorkCnt];
                for (int i = 0; i < intWorkCnt; i++)
                {
                    clsIfWork.ModeCounter[i] = (cProductItems)ModeCounter[i].ConvertToWebIF();
                }
            }
            // カバレッジカウンタ
            if (CoverageCounter != null)
            {
                intWorkCnt = CoverageCounter.GetLength(0);
                clsIfWork.CoverageCounter = new cProductItems[intWorkCnt];
                for (int i = 0; i < intWorkCnt; i++)
                {
                    clsIfWork.CoverageCounter[i] = (cProductItems)CoverageCounter[i].ConvertToWebIF();
                }
            }
            // JAMカウンタ
            if (JamCounter != null)
            {
                // JAM counter entries convert through clsProductJAMItems into cProductJAMItems
                // rather than the generic item type.
                intWorkCnt = JamCounter.GetLength(0);
                clsIfWork.JamCounter = new cProductJAMItems[JamCounter.GetLength(0)];
                for (int i = 0; i < JamCounter.GetLength(0); i++)
                {
                    clsIfWork.JamCounter[i] = (cProductJAMItems)JamCounter[i].ConvertToWebIF();
                }
            }
            // サイズカウンタ
            if (SizeCounter != null)
            {
                intWorkCnt = SizeCounter.GetLength(0);
                clsIfWork.SizeCounter = new cProductItems[SizeCounter.GetLength(0)];
                for (int i = 0; i < SizeCounter.GetLength(0); i++)
                {
                    clsIfWork.SizeCounter[i] = (cProductItems)SizeCounter[i].ConvertToWebIF();
                }
            }
            // PMパーツカウンタ
            if (PartsCounter != null)
            {
                // PartsCounter can hold either clsProductPMItems or the clsProductPMItemsEX262SR1
                // subclass created by SetFromWebIF; the loop treats both through the base type.
                intWorkCnt = PartsCounter.GetLength(0);
                clsIfWork.PartsCounter = new cProductPMItems[PartsCounter.GetLength(0)];
                for (int i = 0; i < PartsCounter.GetLength(0); i++)
                {
                    // Whatever subclass an element is, its converted result is cast to
                    // cProductPMItems, so the cast succeeds only when that result is a
                    // cProductPMItems or derives from it.
                    clsIfWork.PartsCounter[i] = (cProductPMItems)PartsCounter[i].ConvertToWebIF();
                }
            }
            // トラブルカウンタ
            if (TroubleCounter != null)
            {
                intWorkCnt = TroubleCounter.GetLength(0);
                clsIfWork.TroubleCounter = new cProductItems[TroubleCounter.GetLength(0)];
                for (int i = 0; i < TroubleCounter.GetLength(0); i++)
                {
                    clsIfWork.TroubleCounter[i] = (cProductItems)TroubleCounter[i].ConvertToWebIF();
                }
            }
            // 警告カウンタ
            if (WarningCounter != null)
            {
                intWorkCnt = WarningCounter.GetLength(0);
                clsIfWork.WarningCounter = new cProductItems[WarningCounter.GetLength(0)];
                for (int i = 0; i < WarningCounter.GetLength(0); i++)
                {
                    clsIfWork.WarningCounter[i] = (cProductItems)WarningCounter[i].ConvertToWebIF();
                }
            }

            // ディップSW
            if (DipSW != null)
            {
                // DipSW and FaxAdjust share clsProductCmdParams and convert into
                // cProductCmdParams.
                intWorkCnt = DipSW.GetLength(0);
                clsIfWork.DipSW = new cProductCmdParams[DipSW.GetLength(0)];
                for (int i = 0; i < DipSW.GetLength(0); i++)
                {
                    clsIfWork.DipSW[i] = (cProductCmdParams)DipSW[i].ConvertToWebIF();
                }
            }

            // 機器別情報
            if (Controller != null)
            {
                intWorkCnt = Controller.GetLength(0);
                // Controller, JamCode, JamSize, JamTray, Trouble and WarningKind all use
                // clsProductList, converting into cProductList.
                clsIfWork.Controller = new cProductList[Controller.GetLength(0)];
                for (int i = 0; i < Controller.GetLength(0); i++)
                {
                    clsIfWork.Controller[i] = (cProductList)Controller[i].ConvertToWebIF();
                }
            }

            //  ROM情報
            if (Rom != null)
            {
                intWorkCnt = Rom.GetLength(0);
                // ROM entries have their own element type, clsProductROMItems, converting into
                // cProductROMItems.
                clsIfWork.Rom = new cProductROMItems[Rom.GetLength(0)];
                for (int i = 0; i < Rom.GetLength(0); i++)
                {
                    clsIfWork.Rom[i] = (cProductROMItems)Rom[i].ConvertToWebIF();
                }
            }

            // FAXレポート出力・調整コマンド情報
            if (FaxAdjust != null)
            {
                intWorkCnt = FaxAdjust.GetLength(0);
                clsIfWork.FaxAdjust = new cProductCmdParams[FaxAdjust.GetLength(0)];
                for (int i = 0; i < FaxAdjust.GetLength(0); i++)
                {
                    clsIfWork.FaxAdjust[i] = (cProductCmdParams)FaxAdjust[i].ConvertToWebIF();
                }
            }
            // オプション情報
            if (Choice != null)
            {
                intWorkCnt = Choice.GetLength(0);
                // Choice and Option both hold clsProductItems and convert like the counter arrays.
                clsIfWork.Choice = new cProductItems[Choice.GetLength(0)];
                for (int i = 0; i < Choice.GetLength(0); i++)
                {
                    clsIfWork.Choice[i] = (cProductItems)Choice[i].ConvertToWebIF();
                }
            }

            // NV情報
            if (Option != null)
            {
                intWorkCnt = Option.GetLength(0);
                clsIfWork.Option = new cProductItems[Option.GetLength(0)];
                for (int i = 0; i < Option.GetLength(0); i++)
                {
                    clsIfWork.Option[i] = (cProductItems)Option[i].ConvertToWebIF();
                }
            }

            // ジャムコード情報
            if (JamCode != null)
            {
                intWorkCnt = JamCode.GetLength(0);
                clsIfWork.JamCode = new cProductList[JamCode.GetLength(0)];
                for (int i = 0; i < JamCode.GetLength(0); i++)
                {
                    clsIfWork.JamCode[i] = (cProductList)JamCode[i].ConvertToWebIF();
                }
            }
            // ジャムサイズ情報
            if (JamSize != null)
            {
                intWorkCnt = JamSize.GetLength(0);
                clsIfWork.JamSize = new cProductList[JamSize.GetLength(0)];
                for (int i = 0; i < JamSize.GetLength(0); i++)
                {
                    clsIfWork.JamSize[i] = (cProductList)JamSize[i].ConvertToWebIF();
                }
            }

            // ジャム最終トレイ情報
            if (JamTray != null)
            {
                intWorkCnt = JamTray.GetLength(0);
                clsIfWork.JamTray = new cProductList[JamTray.GetLength(0)];
                for (int i = 0; i < JamTray.GetLength(0); i++)
                {
                    clsIfWork.JamTray[i] = (cProductList)JamTray[i].ConvertToWebIF();
                }
            }

            // トラブルコード情報
            if (Trouble != null)
            {
                intWorkCnt = Trouble.GetLength(0);
                clsIfWork.Trouble = new cProductList[Trouble.GetLength(0)];
                for (int i = 0; i < Trouble.GetLength(0); i++)
                {
                    clsIfWork.Trouble[i] = (cProductList)Trouble[i].ConvertToWebIF();
                }
            }
            // 警告情報（コード）
            if (Warning != null)
            {
                intWorkCnt = Warning.GetLength(0);
                // Warning uses clsProductWarningList, a different element type from the
                // clsProductList used by WarningKind just below.
                clsIfWork.Warning = new cProductWarningList[Warning.GetLength(0)];
                for (int i = 0; i < Warning.GetLength(0); i++)
                {
                    clsIfWork.Warning[i] = (cProductWarningList)Warning[i].ConvertToWebIF();
                }
            }
            // 警告情報（種類）
            if (WarningKind != null)
            {
                intWorkCnt = WarningKind.GetLength(0);
                clsIfWork.WarningKind = new cProductList[WarningKind.GetLength(0)];
                for (int i = 0; i < WarningKind.GetLength(0); i++)
                {
                    clsIfWork.WarningKind[i] = (cProductList)WarningKind[i].ConvertToWebIF();
                }
            }
            // The result is returned as object, so callers must cast it back to cProductInfo, as
            // SetFromWebIF does with its argument.
            return clsIfWork;
        }

        /// <summary>
        /// WebIFパラメータから引数設定
        /// </summary>
        /// <param name="objWebIF"></param>
        public void SetFromWebIF(object objWebIF)
        {
            // The argument has to be a cProductInfo: any other type throws InvalidCastException
            // here, and null passes the cast but throws NullReferenceException on the next line.
            cProductInfo clsIfWork = (cProductInfo)objWebIF;
            // Scalars overwrite the current values unconditionally, so the KMIFCode carried by the
            // web object replaces the -1 set by the constructor.
            ProductID = clsIfWork.ProductID;
            ProductName = clsIfWork.ProductName;
            Version = clsIfWork.Version;
            Manufacture = clsIfWork.Manufacture;
            KMIFCode = clsIfWork.KMIFCode;
            DIDeqSN = clsIfWork.DIDeqSN;
            // MachineCode and DESKey are taken over as whole arrays; no element-level conversion
            // happens for them.
            MachineCode = clsIfWork.MachineCode;
            DESKey = clsIfWork.DESKey;
            DeviceIDDigit = clsIfWork.DeviceIDDigit;
            int intWorkCnt;

            // リモートメンテ可能項目
            if (clsIfWork.RemoteMaintenance != null)
            {
                // Each array is rebuilt: a new client array of the same length is allocated, and
                // each slot gets a new element object filled by that element's SetFromWebIF, so
                // web elements are never stored directly.
                intWorkCnt = clsIfWork.RemoteMaintenance.GetLength(0);
                RemoteMaintenance = new clsProductItems[intWorkCnt];

                for (int i = 0; i < intWorkCnt; i++)
                {
                    // The element has to exist before SetFromWebIF is called, because that method
                    // fills an existing instance rather than returning a new one.
                    RemoteMaintenance[i] = new clsProductItems();
                    RemoteMaintenance[i].SetFromWebIF(clsIfWork.RemoteMaintenance[i]);
                }
            }
            else
            {
                // Unlike ConvertToWebIF, a null source array clears the member here, so an array
                // set earlier on this object does not survive when the web object carries none.
                RemoteMaintenance = null;
            }

            // 機能抑止
            if (clsIfWork.BlockCommand != null)
            {
                // Same rebuild pattern as above, using clsProductBlockCmd for each of the four
                // block-command arrays.
                intWorkCnt = clsIfWork.BlockCommand.GetLength(0);
                BlockCommand = new clsProductBlockCmd[intWorkCnt];

                for (int i = 0; i < intWorkCnt; i++)
                {
                    BlockCommand[i] = new clsProductBlockCmd();
                    BlockCommand[i].SetFromWebIF(clsIfWork.BlockCommand[i]);
                }
            }
            else
            {
                BlockCommand = null;
            }

            // 機能抑止(全機能)
            if (clsIfWork.BlockCommandAll != null)
            {
                intWorkCnt = clsIfWork.BlockCommandAll.GetLength(0);
                BlockCommandAll = new clsProductBlockCmd[intWorkCnt];

                for (int i = 0; i < intWorkCnt; i++)
                {
                    BlockCommandAll[i] = new clsProductBlockCmd();
                    BlockCommandAll[i].SetFromWebIF(clsIfWork.BlockCommandAll[i]);
                }
            }
            else
            {
                BlockCommandAll = null;
            }
            // 機能抑止(FAX)
            if (clsIfWork.BlockCommandFAX != null)
            {
                intWorkCnt = clsIfWork.BlockCommandFAX.GetLength(0);
                BlockCommandFAX = new clsProductBlockCmd[intWorkCnt];

                for (int i = 0; i < intWorkCnt; i++)
                {
                    BlockCommandFAX[i] = new clsProductBlockCmd();
                    BlockCommandFAX[i].SetFromWebIF(clsIfWork.BlockCommandFAX[i]);
                }
            }
            else
            {
                BlockCommandFAX = null;
            }

            // FAX送信コマンド
            if (clsIfWork.FAXCommand != null)
            {
                intWorkCnt = clsIfWork.FAXCommand.GetLength(0);
                FAXCommand = new clsProductBlockCmd[intWorkCnt];

                for (int i = 0; i < intWorkCnt; i++)
                {
                    FAXCommand[i] = new clsProductBlockCmd();
                    FAXCommand[i].SetFromWebIF(clsIfWork.FAXCommand[i]);
                }
            }
            else
            {
                FAXCommand = null;
            }
            // トータルカウンタ
            if (clsIfWork.TotalCounter != null)
            {
                // Counter arrays from here on rebuild the same way with clsProductItems entries,
                // except JamCounter and PartsCounter.
                intWorkCnt = clsIfWork.TotalCounter.GetLength(0);
                TotalCounter = new clsProductItems[intWorkCnt];

                for (int i = 0; i < intWorkCnt; i++)
                {
                    TotalCounter[i] = new clsProductItems();
                    TotalCounter[i].SetFromWebIF(clsIfWork.TotalCounter[i]);
                }
            }
            else
            {
                TotalCounter = null;
            }

            //ADFモードカウンタ
            if (clsIfWork.ADFModeCounter != null)
            {
                intWorkCnt = clsIfWork.ADFModeCounter.GetLength(0);
                ADFModeCounter = new clsProductItems[intWorkCnt];

                for (int i = 0; i < intWorkCnt; i++)
                {
                    ADFModeCounter[i] = new clsProductItems();
                    ADFModeCounter[i].SetFromWebIF(clsIfWork.ADFModeCounter[i]);
                }
            }
            else
            {
                ADFModeCounter = null;
            }

            //コピーモードカウンタ
            if (clsIfWork.CopyModeCounter != null)
            {
                intWorkCnt = clsIfWork.CopyModeCounter.GetLength(0);
                CopyModeCounter = new clsProductItems[intWorkCnt];

                for (int i = 0; i < intWorkCnt; i++)
                {
                    CopyModeCounter[i] = new clsProductItems();
                    CopyModeCounter[i].SetFromWebIF(clsIfWork.CopyModeCounter[i]);
                }
            }
            else
            {
                CopyModeCounter = null;
            }
            // モードカウンタ
            if (clsIfWork.ModeCounter != null)
            {
                intWorkCnt = clsIfWork.ModeCounter.GetLength(0);
                ModeCounter = new clsProductItems[intWorkCnt];

                for (int i = 0; i < intWorkCnt; i++)
                {
                    ModeCounter[i] = new clsProductItems();
                    ModeCounter[i].SetFromWebIF(clsIfWork.ModeCounter[i]);
                }
            }
            else
            {
                ModeCounter = null;
            }
            // カバレッジカウンタ
            if (clsIfWork.CoverageCounter != null)
            {
                intWorkCnt = clsIfWork.CoverageCounter.GetLength(0);
                CoverageCounter = new clsProductItems[intWorkCnt];

                for (int i = 0; i < intWorkCnt; i++)
                {
                    CoverageCounter[i] = new clsProductItems();
                    CoverageCounter[i].SetFromWebIF(clsIfWork.CoverageCounter[i]);
                }
            }
            else
            {
                CoverageCounter = null;
            }

            // JAMカウンタ
            if (clsIfWork.JamCounter != null)
            {
                // JAM counter entries are rebuilt as clsProductJAMItems objects.
                intWorkCnt = clsIfWork.JamCounter.GetLength(0);
                JamCounter = new clsProductJAMItems[intWorkCnt];
                for (int i = 0; i < intWorkCnt; i++)
                {
                    JamCounter[i] = new clsProductJAMItems();
                    JamCounter[i].SetFromWebIF(clsIfWork.JamCounter[i]);
                }
            }
            else
            {
                JamCounter = null;
            }

            // サイズカウンタ
            if (clsIfWork.SizeCounter != null)
            {
                intWorkCnt = clsIfWork.SizeCounter.GetLength(0);
                SizeCounter = new clsProductItems[intWorkCnt];
                for (int i = 0; i < intWorkCnt; i++)
                {
                    SizeCounter[i] = new clsProductItems();
                    SizeCounter[i].SetFromWebIF(clsIfWork.SizeCounter[i]);
                }
            }
            else
            {
                SizeCounter = null;
            }

            // PMパーツカウンタ
            if (clsIfWork.PartsCounter != null)
            {
                // PartsCounter is the one array whose client element class depends on the incoming
                // data rather than on the member.
                intWorkCnt = clsIfWork.PartsCounter.GetLength(0);
                // The empty case is handled apart because the type test below reads element 0,
                // which does not exist in an empty array.
                if (clsIfWork.PartsCounter.Length > 0)
                {
                    // Only the first element is tested, and GetType equality matches the exact
                    // runtime type, so a class derived from either web type matches neither
                    // branch; later elements are handled as the same kind as the first.
                    if (clsIfWork.PartsCounter[0].GetType() == typeof(cProductPMItems))
                    {
                        // Plain web PM items are rebuilt as plain clsProductPMItems objects.
                        PartsCounter = new clsProductPMItems[intWorkCnt];
                        for (int i = 0; i < intWorkCnt; i++)
                        {
                            PartsCounter[i] = new clsProductPMItems();
                            PartsCounter[i].SetFromWebIF(clsIfWork.PartsCounter[i]);
                        }
                    }
                    else if (clsIfWork.PartsCounter[0].GetType() == typeof(cProductPMItemsEX262SR1))
                    {
                        // EX262SR1 web items need the matching client subclass. The array is
                        // created with that element type and stored in the base-typed property
                        // through array covariance, so every slot must hold
                        // clsProductPMItemsEX262SR1.
                        PartsCounter = new clsProductPMItemsEX262SR1[intWorkCnt];
                        for (int i = 0; i < intWorkCnt; i++)
                        {
                            // Each slot gets a new subclass instance, which is then filled through
                            // a cast so that the SetFromWebIF call is resolved against
                            // clsProductPMItemsEX262SR1.
                            PartsCounter[i] = new clsProductPMItemsEX262SR1();
                            ((clsProductPMItemsEX262SR1)PartsCounter[i]).SetFromWebIF(clsIfWork.PartsCounter[i]);
                        }
                    }
                }
                else
                {
                    // An empty source produces a non-null, empty base-type array, so callers see
                    // zero entries rather than null.
                    PartsCounter = new clsProductPMItems[0];
                }
            }
            else
            {
                // A null source clears PartsCounter, the same as the other arrays.
                PartsCounter = null;
            }
            // トラブルカウンタ
            if (clsIfWork.TroubleCounter != null)
            {
                intWorkCnt = clsIfWork.TroubleCounter.GetLength(0);
                TroubleCounter = new clsProductItems[intWorkCnt];
                for (int i = 0; i < intWorkCnt; i++)
                {
                    TroubleCounter[i] = new clsProductItems();
                    TroubleCounter[i].SetFromWebIF(clsIfWork.TroubleCounter[i]);
                }
            }
            else
            {
                TroubleCounter = null;
            }

            // 警告カウンタ
            if (clsIfWork.WarningCounter != null)
            {
                intWorkCnt = clsIfWork.WarningCounter.GetLength(0);
                WarningCounter = new clsProductItems[intWorkCnt];
                for (int i = 0; i < intWorkCnt; i++)
                {
                    WarningCounter[i] = new clsProductItems();
                    WarningCounter[i].SetFromWebIF(clsIfWork.WarningCounter[i]);
                }
            }
            else
            {
                WarningCounter = null;
            }

            // ディップSW
            if (clsIfWork.DipSW != null)
            {
                // DipSW and FaxAdjust rebuild with clsProductCmdParams elements.
                intWorkCnt = clsIfWork.DipSW.GetLength(0);
                DipSW = new clsProductCmdParams[intWorkCnt];
                for (int i = 0; i < intWorkCnt; i++)
                {
                    DipSW[i] = new clsProductCmdParams();
                    DipSW[i].SetFromWebIF(clsIfWork.DipSW[i]);
                }
            }
            else
            {
                DipSW = null;
            }

            // 機器別情報
            if (clsIfWork.Controller != null)
            {
                // The list-type arrays (Controller, JamCode, JamSize, JamTray, Trouble,
                // WarningKind) rebuild with clsProductList elements.
                intWorkCnt = clsIfWork.Controller.GetLength(0);
                Controller = new clsProductList[intWorkCnt];
                for (int i = 0; i < intWorkCnt; i++)
                {
                    Controller[i] = new clsProductList();
                    Controller[i].SetFromWebIF(clsIfWork.Controller[i]);
                }
            }
            else
            {
                Controller = null;
            }

            // ROM情報
            if (clsIfWork.Rom!= null)
            {
                // ROM entries rebuild as clsProductROMItems objects.
                intWorkCnt = clsIfWork.Rom.GetLength(0);
                Rom = new clsProductROMItems[intWorkCnt];
                for (int i = 0; i < intWorkCnt; i++)
                {
                    Rom[i] = new clsProductROMItems();
                    Rom[i].SetFromWebIF(clsIfWork.Rom[i]);
                }
            }
            else
            {
                Rom = null;
            }

            // FAXレポート出力・調整コマンド情報
            if (clsIfWork.FaxAdjust != null)
            {
                intWorkCnt = clsIfWork.FaxAdjust.GetLength(0);
                FaxAdjust = new clsProductCmdParams[intWorkCnt];
                for (int i = 0; i < intWorkCnt; i++)
                {
                    FaxAdjust[i] = new clsProductCmdParams();
                    FaxAdjust[i].SetFromWebIF(clsIfWork.FaxAdjust[i]);
                }
            }
            else
            {
                FaxAdjust = null;
            }
            // オプション情報
            if (clsIfWork.Choice != null)
            {
                intWorkCnt = clsIfWork.Choice.GetLength(0);
                Choice = new clsProductItems[intWorkCnt];
                for (int i = 0; i < intWorkCnt; i++)
                {
                    Choice[i] = new clsProductItems();
                    Choice[i].SetFromWebIF(clsIfWork.Choice[i]);
                }
            }
            else
            {
                Choice = null;
            }

            // NV情報
            if (clsIfWork.Option != null)
            {
                intWorkCnt = clsIfWork.Option.GetLength(0);
                Option = new clsProductItems[intWorkCnt];
                for (int i = 0; i < intWorkCnt; i++)
                {
                    Option[i] = new clsProductItems();
                    Option[i].SetFromWebIF(clsIfWork.Option[i]);
                }
            }
            else
            {
                Option = null;
            }
            // ジャムコード情報
            if (clsIfWork.JamCode != null)
            {
                intWorkCnt = clsIfWork.JamCode.GetLength(0);
                JamCode = new clsProductList[intWorkCnt];
                for (int i = 0; i < intWorkCnt; i++)
                {
                    JamCode[i] = new clsProductList();
                    JamCode[i].SetFromWebIF(clsIfWork.JamCode[i]);
                }
            }
            else
            {
                JamCode = null;
            }

            // ジャムサイズ情報
            if (clsIfWork.JamSize != null)
            {
                intWorkCnt = clsIfWork.JamSize.GetLength(0);
                JamSize = new clsProductList[intWorkCnt];
                for (int i = 0; i < intWorkCnt; i++)
                {
                    JamSize[i] = new clsProductList();
                    JamSize[i].SetFromWebIF(clsIfWork.JamSize[i]);
                }
            }
            else
            {
                JamSize = null;
            }

            // ジャム最終トレイ情報
            if (clsIfWork.JamTray != null)
            {
                intWorkCnt = clsIfWork.JamTray.GetLength(0);
                JamTray = new clsProductList[intWorkCnt];
                for (int i = 0; i < intWorkCnt; i++)
                {
                    JamTray[i] = new clsProductList();
                    JamTray[i].SetFromWebIF(clsIfWork.JamTray[i]);
                }
            }
            else
            {
                JamTray = null;
            }

            // トラブルコード情報
            if (clsIfWork.Trouble != null)
            {
                intWorkCnt = clsIfWork.Trouble.GetLength(0);
                Trouble = new clsProductList[intWorkCnt];
                for (int i = 0; i < intWorkCnt; i++)
                {
                    Trouble[i] = new clsProductList();
                    Trouble[i].SetFromWebIF(clsIfWork.Trouble[i]);
                }
            }
            else
            {
                Trouble = null;
            }

            // 警告情報（コード）
            if (clsIfWork.Warning != null)
            {
                // Warning entries rebuild as clsProductWarningList, not clsProductList.
                intWorkCnt = clsIfWork.Warning.GetLength(0);
                Warning = new clsProductWarningList[intWorkCnt];
                for (int i = 0; i < intWorkCnt; i++)
                {
                    Warning[i] = new clsProductWarningList();
                    Warning[i].SetFromWebIF(clsIfWork.Warning[i]);
                }
            }
            else
            {
                Warning = null;
            }

            // 警告情報（種類）
            if (clsIfWork.WarningKind != null)
            {
                intWorkCnt = clsIfWork.WarningKind.GetLength(0);
                WarningKind = new clsProductList[intWorkCnt];
                for (int i = 0; i < intWorkCnt; i++)
                {
                    WarningKind[i] = new clsProductList();
                    WarningKind[i].SetFromWebIF(clsIfWork.WarningKind[i]);
                }
            }
            else
            {
                // After this last block, each array member has either been rebuilt from the web
                // object or, where the web object had none, set to null.
                WarningKind = null;
            }

        }

        /// <summary>
        /// 登録前の入力確認
        /// </summary>
        /// <returns>True 正常</returns>
        public bool CheckInputItemForCreate()
        {
            // Creation applies only the range rules; a violation throws BRAVOLIX_ParameterException,
            // so the method returns true whenever it returns at all.
            CheckValueRange();
            return true;
        }
        /// <summary>
        /// 更新前の入力確認
        /// </summary>
        /// <returns>True 正常</returns>
        public bool CheckInputItemForSet()
        {
            // An update needs an identity, so a null ProductID throws with the ParamException05
            // resource text followed by the runtime class name. An empty string passes this test
            // but is then rejected by the length rule in CheckValueRange.
            if (ProductID == null)
            {
                throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException05 + this.GetType().Name);
            }
            // Range rules run only after the ID test, so a missing ID is always reported with
            // ParamException05 rather than with a later range message.
            CheckValueRange();
            // Reached only when neither the ID test nor any range rule threw; failures surface as
            // exceptions, never as false.
            return true;
        }
        /// <summary>
        /// 値の範囲のチェック
        /// </summary>
        /// <returns>True　正常</returns>
        public bool CheckValueRange()
        {
            // Rules run in a fixed order and the first violation throws, so the exception names
            // only the first bad field. The message is the ParamException04 resource text, then
            // the runtime class name, then the field, for example "clsProductInfo.ProductID". Null
            // strings skip their rule entirely.
            if (ProductID != null)
            {
                // For example an 11-character ID such as "ABCDEFGHIJK" throws, and so does "",
                // while a 10-character ID passes.
                if (ProductID.Length < 1 || ProductID.Length > 10)
                {
                    throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".ProductID");
                }
            }
            if (ProductName != null)
            {
                if (ProductName.Length < 1 || ProductName.Length > 50)
                {
                    throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".ProductName");
                }
            }
            if (Version != null)
            {
                if (Version.Length < 1 || Version.Length > 10)
                {
                    throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Version");
                }
            }
            // KMIFCode is an int and has no null case, so this rule always runs; any negative
            // value, including the constructor's -1, throws, and any value from 0 upward passes.
            if ((KMIFCode < 0) || (KMIFCode > Int32.MaxValue))
            {
                throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".KMIFCode");
            }
            if (MachineCode != null)
            {
                // A null array skips the rule, but a non-null one must hold 1 to 256 codes, so an
                // empty array throws here.
                if (MachineCode.Length < 1 || MachineCode.Length > 256)
                {
                    throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".MachineCode");
                }
                // Every code must be 1 to 15 characters; for { "A1", "0123456789ABCDEF" } the
                // first passes and the second, at 16 characters, throws with the ".MachineCode"
                // suffix.
                foreach (string strWork in MachineCode)
                {
                    if (strWork.Length < 1 || strWork.Length > 15)
                {
                    throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".MachineCode");
            }
            }
  
            }
            if (RemoteMaintenance != null)
            {
                // Only the entry count is checked for this array: 1 to 20 entries pass, while 0 or
                // 21 entries throw.
                if (RemoteMaintenance.Length < 1 || RemoteMaintenance.Length > 20)
                {
                    throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".RemoteMaintenance");
                }
            }

            // From here on, each non-null array hands every element to that element's own
            // CheckValueRange in array order; empty arrays pass, and the element rules and the
            // exceptions they throw belong to the element classes.
            if (BlockCommand != null)
            {
                foreach (clsProductBlockCmd clsWork in BlockCommand)
                {
                    clsWork.CheckValueRange();
                }
            }
            if (BlockCommandAll != null)
            {
                foreach (clsProductBlockCmd clsWork in BlockCommandAll)
                {
                    clsWork.CheckValueRange();
                }
            }
            if (BlockCommandFAX != null)
            {
                foreach (clsProductBlockCmd clsWork in BlockCommandFAX)
                {
                    clsWork.CheckValueRange();
                }
            }
            if (FAXCommand != null)
            {
                foreach (clsProductBlockCmd clsWork in FAXCommand)
                {
                    clsWork.CheckValueRange();
                }
            }
            if (TotalCounter != null)
            {
                foreach (clsProductItems clsWork in TotalCounter)
                {
                    clsWork.CheckValueRange();
                }
            }
            if (ADFModeCounter != null)
            {
                foreach (clsProductItems clsWork in ADFModeCounter)
                {
                    clsWork.CheckValueRange();
                }
            }
            if (CopyModeCounter != null)
            {
                foreach (clsProductItems clsWork in CopyModeCounter)
                {
                    clsWork.CheckValueRange();
                }
            }
            if (ModeCounter != null)
            {
                foreach (clsProductItems clsWork in ModeCounter)
                {
                    clsWork.CheckValueRange();
                }
            }
            if (JamCounter != null)
            {
                foreach (clsProductJAMItems clsWork in JamCounter)
                {
                    clsWork.CheckValueRange();
                }
            }
            if (SizeCounter != null)
            {
                foreach (clsProductItems clsWork in SizeCounter)
                {
                    clsWork.CheckValueRange();
                }
            }
            if (PartsCounter != null)
            {
                // Declaring the loop variable as clsProductPMItems covers both arrays that
                // SetFromWebIF can build, since the subclass array is read through the base-typed
                // property.
                foreach (clsProductPMItems clsWork in PartsCounter)
                {
                    clsWork.CheckValueRange();
                }
            }
            if (TroubleCounter != null)
            {
                foreach (clsProductItems clsWork in TroubleCounter)
                {
                    clsWork.CheckValueRange();
                }
            }
            if (WarningCounter != null)
            {
                foreach (clsProductItems clsWork in WarningCounter)
                {
                    clsWork.CheckValueRange();
                }
            }
            if (DipSW != null)
            {
                foreach (clsProductCmdParams clsWork in DipSW)
                {
                    clsWork.CheckValueRange();
                }
            }
            if (Controller != null)
            {
                foreach (clsProductList clsWork in Controller)
                {
                    clsWork.CheckValueRange();
                }
            }
            if (Rom != null)
            {
                foreach (clsProductROMItems clsWork in Rom)
                {
                    clsWork.CheckValueRange();
                }
            }
            if (FaxAdjust != null)
            {
                foreach (clsProductCmdParams clsWork in FaxAdjust)
                {
                    clsWork.CheckValueRange();
                }
            }
            if (Choice != null)
            {
                foreach (clsProductItems clsWork in Choice)
                {
                    clsWork.CheckValueRange();
                }
            }
            if (Option != null)
            {
                foreach (clsProductItems clsWork in Option)
                {
                    clsWork.CheckValueRange();
                }
            }
            if (JamCode != null)
            {
                foreach (clsProductList clsWork in JamCode)
                {
                    clsWork.CheckValueRange();
                }
            }
            if (JamSize != null)
            {
                foreach (clsProductList clsWork in JamSize)
                {
                    clsWork.CheckValueRange();
                }
            }
            if (JamTray != null)
            {
                foreach (clsProductList clsWork in JamTray)
                {
                    clsWork.CheckValueRange();
                }
            }
            if (Trouble != null)
            {
                foreach (clsProductList clsWork in Trouble)
                {
                    clsWork.CheckValueRange();
                }
            }
            if (Warning != null)
            {
                // Warning entries are checked through clsProductWarningList, while WarningKind
                // below uses clsProductList.
                foreach (clsProductWarningList clsWork in Warning)
                {
                    clsWork.CheckValueRange();
                }
            }
            if (WarningKind != null)
            {
                foreach (clsProductList clsWork in WarningKind)
                {
                    clsWork.CheckValueRange();
                }
            }
            // Reached only when no rule above threw, so the method never returns false; callers
            // must catch BRAVOLIX_ParameterException to learn about a failure.
            return true;
        }
    }
}

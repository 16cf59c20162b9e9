/*
 * Holds the state of one bulk upload or download (kind, direction, status, error type and
 * position, job and done counts) and copies it to and from the web-service type cBulkRWInfo.
 * ConvertToWebIF and SetFromWebIF move each field one to one and cast every enum by its number, so
 * the client enums and the web enums must share numbering. SetFromWebIF stores what it receives
 * without checks. Callers validate through CheckInputItemForCreate or CheckInputItemForSet, which
 * both defer to CheckValueRange. A failed check shows up only as a BRAVOLIX_ParameterException,
 * never as a false return.
 */
using System;

using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 一括Upload/Downloadのパラメータクラス
    /// </summary>
    [Serializable]
    public class clsBulkRWInfo : ICSRCTask
    {
        /// <summary>
        /// All eight backing fields are protected, so a derived class can change them directly
        /// without going through the property setters.
        /// </summary>
        protected enumBulkType _BulkType;
        protected enumFileDirectionType _DiectionType;
        protected enumBulkStatus _Status;
        protected enumBulkErrorType _ErrorType;
        /// <summary>
        /// Error row and column start at 0; CheckValueRange rejects any negative value and sets no
        /// upper bound, so 0 is the smallest accepted value.
        /// </summary>
        protected int _ErrorRow;
        protected int _ErrorColumn;
        /// <summary>
        /// Job and done counts start at 0 and must stay non-negative to pass CheckValueRange; each
        /// count is checked on its own.
        /// </summary>
        protected int _JobCount;
        protected int _DoneCount;

        /// <summary>
        /// 一括Upload/Downloadのパラメータを作成します。
        /// </summary>
        public clsBulkRWInfo()
        {
            // A new instance starts unselected, with no error and zero counts. It passes
            // CheckValueRange only if the numbers of NOTSELECTED and None are also defined in the
            // matching web enums.
            _BulkType = enumBulkType.NOTSELECTED;
            _DiectionType = enumFileDirectionType.NOTSELECTED;
            _Status = enumBulkStatus.NOTSELECTED;
            _ErrorType = enumBulkErrorType.None;
            _ErrorRow = 0;
            _ErrorColumn = 0;
            _JobCount = 0;
            _DoneCount = 0;
        }

        /// <summary>
        /// 種類を返却、設定します。
        /// </summary>
        public enumBulkType BulkType
        {
            get { return _BulkType; }
            set { _BulkType = value; }
        }

        /// <summary>
        /// 転送種別を返却、設定します。
        /// </summary>
        public enumFileDirectionType FileDirectionType
        {
            get { return _DiectionType; }
            set { _DiectionType = value; }
        }

        /// <summary>
        /// 状態を返却、設定します。
        /// </summary>
        public enumBulkStatus Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        /// <summary>
        /// エラー種別 を返却、設定します。
        /// </summary>
        public enumBulkErrorType ErrorType
        {
            get { return _ErrorType; }
            set { _ErrorType = value; }
        }

        /// <summary>
        /// エラー行数 を返却、設定します。
        /// </summary>
        public int ErrorRow
        {
            get { return _ErrorRow; }
            set { _ErrorRow = value; }
        }

        /// <summary>
        /// エラー列数 を返却、設定します。
        /// </summary>
        public int ErrorColumn
        {
            get { return _ErrorColumn; }
            set { _ErrorColumn = value; }
        }

        /// <summary>
        /// 作業数 を返却、設定します。
        /// </summary>
        public int JobCount
        {
            get { return _JobCount; }
            set { _JobCount = value; }
        }

        /// <summary>
        /// 完了数 を返却、設定します。
        /// </summary>
        public int DoneCount
        {
            get { return _DoneCount; }
            set { _DoneCount = value; }
        }


        #region publicメソッド

        /// <summary>
        /// 一括Upload/Download情報をWeb用に変換します。
        /// </summary>
        /// <returns>変換した一括Upload/Download情報</returns>
        public object ConvertToWebIF()
        {
            // Each enum is cast by its underlying number, not matched by name. A C# enum cast
            // never checks the value, so an undefined number is passed on unchanged. Run
            // CheckValueRange first to reject such a number.
            return new cBulkRWInfo()
            {
                BulkType = (eBulkType)this.BulkType,
                FileDirectionType = (eFileDirectionType)this.FileDirectionType,
                Status = (eBulkStatus)this.Status,
                ErrorType = (eBulkErrorType)this.ErrorType,
                ErrorRow = this.ErrorRow,
                ErrorColumn = this.ErrorColumn,
                JobCount = this.JobCount,
                DoneCount = this.DoneCount
            };
        }

        /// <summary>
        /// 一括Upload/DownloadのパラメータクラスをWeb用に変換したものに変換します。
        /// </summary>
        /// <param name="objWebIF">第1引数：変換した一括Upload/Download情報</param>
        public void SetFromWebIF(object objWebIF)
        {
            // A null argument passes this cast and then fails with NullReferenceException on the
            // first property read. An object of any other type throws InvalidCastException here,
            // before any field changes.
            cBulkRWInfo webIF = (cBulkRWInfo)objWebIF;

            // Values are stored as received, so a negative count or an undefined enum number stays
            // in this object until CheckValueRange is called.
            this.BulkType = (enumBulkType)webIF.BulkType;
            this.FileDirectionType = (enumFileDirectionType)webIF.FileDirectionType;
            this.Status = (enumBulkStatus)webIF.Status;
            this.ErrorType = (enumBulkErrorType)webIF.ErrorType;
            this.ErrorRow = webIF.ErrorRow;
            this.ErrorColumn = webIF.ErrorColumn;
            this.JobCount = webIF.JobCount;
            this.DoneCount = webIF.DoneCount;
        }

        /// <summary>
        /// 作成する入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForCreate()
        {
            // 値の範囲チェック
            this.CheckValueRange();

            // Reached only when CheckValueRange did not throw, so the method returns true or
            // throws.
            return true;

        }

        /// <summary>
        /// 更新する入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForSet()
        {
            // 値の範囲チェック
            this.CheckValueRange();

            // Same rule as creation: the only possible outcomes are true or the exception from
            // CheckValueRange.
            return true;

        }

        /// <summary>
        /// プロパティに設定された値の妥当性の確認を行います。
        /// </summary>
        public Boolean CheckValueRange()
        {
            // 該当項目の列挙体に指定された値が定義済みであることの確認
            if (!Enum.IsDefined(typeof(eBulkType), (int)this.BulkType))
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".BulkType");

            // Like BulkType, this value is tested against the web enum, not the client one, so a
            // number passes only if the web side defines it. Checks run in property order and stop
            // at the first failure.
            if (!Enum.IsDefined(typeof(eFileDirectionType), (int)this.FileDirectionType))
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".FileDirectionType");

            if (!Enum.IsDefined(typeof(eBulkStatus), (int)this.Status))
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Status");

            if (!Enum.IsDefined(typeof(eBulkErrorType), (int)this.ErrorType))
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ErrorType");

            // The message is the ParamException04 text, then the runtime type name, then the
            // property. For example, ErrorRow = -1 on a plain instance ends the message in
            // "clsBulkRWInfo.ErrorRow".
            if(0 > this.ErrorRow)
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ErrorRow");

            if (0 > this.ErrorColumn)
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ErrorColumn");

            // Only the sign is tested, so any count from 0 up to Int32.MaxValue is accepted.
            if (0 > this.JobCount)
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".JobCount");

            if (0 > this.DoneCount)
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DoneCount");
            
            // True is returned only after all eight checks have passed.
            return true;
        }
        #endregion
    }
}

/*
 * Carries one line of a device's fax log and copies it field by field to and from cFaxLogData. The
 * constructor seeds sentinels (null identifiers, -1 counters) that both input checks reject, so
 * CenterId, DeviceId, ItemNo and LineNo must be assigned before creation or update validates.
 * Those checks first test presence with ParamException02, then CheckValueRange tests string
 * lengths with ParamException04. LogData and LogDateTime are never validated.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// FAXログ情報クラス
    /// </summary>
    public class clsFaxLogData : ICSRCTask
    {
        /// <summary>WebIFタイプからセット</summary>
        public void SetFromWebIF(object obj)
        {
            // Throws InvalidCastException if obj is not cFaxLogData; a null argument fails on the
            // next line instead.
            cFaxLogData objWebIF = (cFaxLogData)obj;
            this.CenterId = objWebIF.CenterId;
            this.DeviceId = objWebIF.DeviceId;
            this.ItemNo = objWebIF.ItemNo;
            this.LineNo = objWebIF.LineNo;
            this.LogDateTime = objWebIF.LogDateTime;
            this.LogData = objWebIF.LogData;
        }

        /// <summary>WebIFで渡す型に変換する</summary>
        public object ConvertToWebIF()
        {
            // A new interface object is built per call, and nothing here validates the values
            // before they are sent.
            cFaxLogData obj = new cFaxLogData()
            {
                CenterId = this.CenterId,
                DeviceId = this.DeviceId,
                ItemNo = this.ItemNo,
                LineNo = this.LineNo,
                LogDateTime = this.LogDateTime,
                LogData = this.LogData
            };
            return obj;
        }

        /// <summary>レンタルセンター識別子</summary>
        public string CenterId { get; set; }
        /// <summary>デバイス識別子</summary>
        public string DeviceId { get; set; }
        /// <summary>送信コマンド番号</summary>
        public int ItemNo { get; set; }
        /// <summary>ログ行番号</summary>
        public int LineNo { get; set; }
        /// <summary>ログデータ</summary>
        public string LogData { get; set; }
        /// <summary>ログ出力日時</summary>
        public DateTime LogDateTime { get; set; }

        #region CTOR
        /// <summary>
        /// ･コンストラクタ
        /// </summary>
        public clsFaxLogData()
        {
            // Null identifiers and -1 counters act as not set: the string.IsNullOrEmpty and
            // below-zero tests in the input checks reject exactly these defaults.
            this.CenterId = null;
            this.DeviceId = null;
            this.ItemNo = -1;
            this.LineNo = -1;
            // Equal to DateTime.MinValue; no check looks at it.
            this.LogDateTime = new DateTime();
            this.LogData = null;
        }

        #endregion

        #region メソッド
        /// <summary>
        /// 作成時に入力が必要な項目が入力されているか、
        /// 指定した値で正しい値がセットされているかをチェック
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            //レンタルセンター識別子
            if (string.IsNullOrEmpty(CenterId))
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + this.GetType().Name + ".CenterId");
            //デバイス識別子
            if (string.IsNullOrEmpty(DeviceId))
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + this.GetType().Name + ".DeviceId");
            //送信コマンド番号
            if (ItemNo < 0)
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + this.GetType().Name + ".ItemNo");
            //ログ行番号
            if (LineNo < 0)
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + this.GetType().Name + ".LineNo");

            // 項目の値をチェック
            this.CheckValueRange();

            // Tests stop at the first failure in the order CenterId, DeviceId, ItemNo, LineNo;
            // zero is a valid ItemNo or LineNo.
            return true;
        }

        /// <summary>
        /// 設定変更時に入力が必要な項目が入力されているか、
        /// 指定した値で正しい値がセットされているかをチェック
        /// </summary>
        public bool CheckInputItemForSet()
        {
            //レンタルセンター識別子
            if (string.IsNullOrEmpty(CenterId))
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + this.GetType().Name + ".CenterId");
            //デバイス識別子
            if (string.IsNullOrEmpty(DeviceId))
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + this.GetType().Name + ".DeviceId");
            //送信コマンド番号
            if (ItemNo < 0)
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + this.GetType().Name + ".ItemNo");
            //ログ行番号
            if (LineNo < 0)
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + this.GetType().Name + ".LineNo");

            // 項目の値をチェック
            this.CheckValueRange();
            // Same rules as CheckInputItemForCreate, so update and create validate identically.
            return true;
        }

        /// <summary>
        /// セットされた項目の値の範囲をチェック
        /// </summary>
        public bool CheckValueRange()
        {
            //レンタルセンター識別子
            if (null != CenterId)
            {
                // Exactly five characters: a four- or six-character value throws. Null skips this
                // test and is left to the required-field checks.
                if (CenterId.Length != 5)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".CenterId");
                }
            }
            //デバイス識別子
            if (null != DeviceId)
            {
                // Accepts 1 to 42 characters; 43 throws, and an empty string fails here when
                // CheckValueRange is called on its own.
                if (DeviceId.Length < 1 || DeviceId.Length > 42)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DeviceId");
                }
            }
            return true;
        }
        #endregion
    }
}

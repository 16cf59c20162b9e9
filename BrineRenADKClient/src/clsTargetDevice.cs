/*
 * Identifies a target device either by a center ID with a device ID or by an ERP ID, and copies
 * all three strings unchanged to and from cTargetDevice. The two-argument constructor fills only
 * the center and device IDs, and the one-argument constructor only the ERP ID.
 * CheckInputItemForSet demands one of these two identifications before running CheckValueRange,
 * while CheckInputItemForCreate runs only the range check. CheckValueRange requires a set CenterID
 * to have exactly 5 characters, a DeviceID 1 to 42, and an ERPID 1 to 56.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 処理対象装置管理ID情報（本処理/ドキュメントウェア共通）
    /// ドキュメントウェアは、CenterID・ DeviceID・ ERPIDより、コンバート時に、
    /// 処理対象装置（データベースのID）を取得
    /// 本処理は、ERPIDより、コンバート時に、処理対象装置（データベースのID）を取得
    /// </summary>
    [Serializable]
    public class clsTargetDevice :
        ICSRCTask
    {
        #region member variable

        /// <summary>センタID</summary>
        private string _CenterID;

        /// <summary>装置ERPID</summary>
        private string _ERPID;

        /// <summary>装置ID</summary>
        private string _DeviceID;

        #endregion member variable

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsTargetDevice()
        {
        }

        /// <summary>
        /// 処理対象装置管理１コンストラクタ
        /// </summary>
        /// <param name="centerID">センタID</param>
        /// <param name="deviceID">装置ID</param>
        public clsTargetDevice(string centerID, string deviceID)
        {
            // ERPID stays null, so CheckInputItemForSet accepts this object only if both arguments
            // are non-null.
            _CenterID = centerID;
            _DeviceID = deviceID;
        }

        /// <summary>
        /// 処理対象装置管理２コンストラクタ
        /// </summary>
        /// <param name="erpID">装置ERPID</param>
        public clsTargetDevice(string erpID)
        {
            // CenterID and DeviceID stay null, so CheckInputItemForSet accepts this object only
            // through a non-null ERPID.
            _ERPID = erpID;
        }

        #endregion Constructor

        #region public member variable

        /// <summary>
        /// 装置ERPID
        /// </summary>
        public string ERPID
        {
            get { return this._ERPID; }
            set { this._ERPID = value; }
        }

        /// <summary>
        /// センタID
        /// </summary>
        public string CenterID
        {
            get { return this._CenterID; }
            set { this._CenterID = value; }
        }

        /// <summary>
        /// 装置ID
        /// </summary>
        public string DeviceID
        {
            get { return this._DeviceID; }
            set { this._DeviceID = value; }
        }

        #endregion public member variable

        #region public method

        /// <summary>
        /// クライアントADKのデータをWebサービスIFのデータにコンバートする。
        /// </summary>
        /// <returns>変換後のWebサービスIFのデータ</returns>
        public object ConvertToWebIF()
        {
            // All three IDs are copied as they are, including nulls; conversion does not check
            // which identification is present.
            return new cTargetDevice()
            {
                CenterID = this.CenterID,
                ERPID = this.ERPID,
                DeviceID = this.DeviceID,
            };
        }

        /// <summary>
        /// Webサービスのデータをクライアントのデータにコンバートする。
        /// </summary>
        /// <param name="objWebIF">変換するWebサービスデータ</param>
        public void SetFromWebIF(object objWebIF)
        {
            // A null argument throws NullReferenceException on the next line. Another type throws
            // InvalidCastException here.
            cTargetDevice webIF = (cTargetDevice)objWebIF;

            this.CenterID = webIF.CenterID;
            this.ERPID = webIF.ERPID;
            this.DeviceID = webIF.DeviceID;
        }

        /// <summary>
        /// Create項目の入力値チェック。
        /// </summary>
        /// <returns>
        ///   <c>true</c> パラメータが有効な場合;
        ///   <c>false</c> パラメータ無効
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメータ例外</exception>
        public bool CheckInputItemForCreate()
        {
            // 有効範囲チェック
            this.CheckValueRange();
            // No ID is required here, so an object with all three IDs null passes, because
            // CheckValueRange skips null fields.
            return true;
        }

        /// <summary>
        /// Set項目の入力値チェック。
        /// </summary>
        /// <returns>
        ///   <c>true</c> パラメータが有効な場合;
        ///   <c>false</c> パラメータ無効
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメータ例外</exception>
        public bool CheckInputItemForSet()
        {
            // 入力必須項目のチェック
            if (this.CenterID != null && this.DeviceID != null || this.ERPID != null)
            {
                // 必須項目が入力されている場合は、有効範囲チェック
                this.CheckValueRange();
            }
            else
            {
                // 必須項目が入力されていない場合
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 +
                    this.GetType().Name);
            }
            // && binds tighter than ||, so the test above means "CenterID and DeviceID both set,
            // or ERPID set". For example, CenterID alone throws ParamException05, ERPID alone goes
            // on to the range check, and all three set are range-checked together.
            return true;
        }

        /// <summary>
        /// 有効範囲チェック。
        /// 範囲外の場合、BRAVOLIX_ParameterException例外
        /// </summary>
        /// <returns>
        /// 	<c>true</c> 正常;
        /// 	<c>false</c> 範囲外の場合
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメータ例外</exception>
        public bool CheckValueRange()
        {
            // 有効値チェック
            // センタID
            if (CenterID != null && CenterID.Length != 5)
            {
                // はみ出ていたらエラー
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 +
                    this.GetType().Name + ".CenterID");
            }
            // 装置ID
            if (this.DeviceID != null)
            {
                // 文字数チェック
                if (DeviceID.Length < 1 || DeviceID.Length > 42)
                {
                    // はみ出ていたらエラー
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 +
                        this.GetType().Name + ".DeviceID");
                }
            }
            // 装置ERPID
            if (this.ERPID != null)
            {
                // 文字数チェック
                if (ERPID.Length < 1 || ERPID.Length > 56)
                {
                    // はみ出ていたらエラー
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 +
                        this.GetType().Name + ".ERPID");
                }
            }
            // Example: CenterID "AB123", DeviceID "D1" and a null ERPID pass. CenterID "AB12"
            // throws with ".CenterID", and an empty ERPID throws with ".ERPID", because its
            // minimum is 1 character.
            return true;
        }

        #endregion public method
    }
}

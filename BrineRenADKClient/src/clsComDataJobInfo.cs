/*
 * Describes a system job that adds a ComServerID string and an array of enumComDataType values to
 * the common clsSysJobInfo fields, and maps it to and from the cComDataJobInfo web-service type.
 * Both conversions copy the shared job fields one by one and convert the nested ApplicationID and
 * CreateUserID through those objects' own conversion methods. Every enum is translated by its
 * numeric value. CheckValueRange limits the ID to 1 to 15 characters and the array to 255 entries,
 * and the Set path runs the base-class checks first.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 通信データ送信ジョブ情報を表現するクラスです。
    /// </summary>
    /// <remarks>
    /// 本クラスは、WebサービスIF（<see cref="BrineRen.ADK.Client.WebServiceIF.cComDataJobInfo"/>）と
    /// 基本クラス（<see cref="BrineRen.ADK.Client.clsSysJobInfo"/>）で構成されます。
    /// </remarks>
    [System.Serializable]
    public class clsComDataJobInfo : clsSysJobInfo, ICSRCTask
    {

        #region メンバ変数宣言
        /// <summary>
        /// Null is allowed and skips the length check; any other value must be 1 to 15 characters
        /// long.
        /// </summary>
        private string _ComServerID;
        /// <summary>
        /// Each entry crosses the web interface as eComDataType by its numeric value, so the two
        /// enums must keep matching underlying numbers.
        /// </summary>
        private enumComDataType[] _Type;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// 初期化処理を含まない、新規に<see cref="clsComDataJobInfo"/> クラスのインスタンスを初期化します。
        /// </summary>
        public clsComDataJobInfo()
        {
        }

        /// <summary>
        /// <see cref="clsComDataJobInfo"/> クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="comServerID">モ受get/set 詳細はSaaS受変を参照</param>
        /// <param name="type">モ受処set/setDを参照</param>
        public clsComDataJobInfo(
        							string comServerID,
        							enumComDataType[] type
        )
        {
        							// The array reference is stored as given, not copied, so later
        							// changes the caller makes to its elements are seen by this
        							// object.
        							_ComServerID = comServerID;
        							_Type = type;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// モ受get/set 詳細はSaaS受変を参照
        /// </summary>
        public string ComServerID
        {
            get { return _ComServerID; }
            set { _ComServerID = value;}
        }
        /// <summary>
        /// モ受処set/setDを参照
        /// </summary>
        public enumComDataType[] Type
        {
            get { return _Type; }
            set { _Type = value;}
        }
        #endregion

        #region 内部変数WebIFとの値の相互変換への値の変換(private)

        /// <summary>
        /// 内部変数を<see cref="cComDataJobInfo"/> WebIFクラスへ変換します。
        /// </summary>
        /// <returns>変換された<see cref="cComDataJobInfo"/> WebIF クラスの新しいインスタンス。</returns>
        public object ConvertToWebIF()
        {
			//BRAVOLIX_EACH_STEP_COMMENT step:6
			WebServiceIF.cComDataJobInfo wsComDataJobInfo = new cComDataJobInfo();
			wsComDataJobInfo.SysJobID		= this.SysJobID;
			wsComDataJobInfo.Name		= this.Name;
			// Casts between client and WebIF enum types keep only the underlying number; a value
			// with no member of that number in the target enum is passed on unnamed, not rejected.
			wsComDataJobInfo.JobType		= (eSysJobType)this.JobType;
			wsComDataJobInfo.JobStatus		= (eSysJobStatus)this.JobStatus;
			wsComDataJobInfo.Result		= (eResult)this.Result;
			wsComDataJobInfo.Message		= this.Message;
			wsComDataJobInfo.CreatedTime		= this.CreatedTime;
			wsComDataJobInfo.ExecutionTime		= this.ExecutionTime;
			wsComDataJobInfo.ConfirmedTime		= this.ConfirmedTime;
			// When ApplicationID is null, the field on the new WebIF object is left as its
			// constructor set it instead of being written.
			if (this.ApplicationID != null)
			{
				wsComDataJobInfo.ApplicationID	= (cApplicationID)this.ApplicationID.ConvertToWebIF();
			}
			if (this.CreateUserID != null)
			{
				wsComDataJobInfo.CreateUserID	= (cUserID)this.CreateUserID.ConvertToWebIF();
			}
			wsComDataJobInfo.ComServerID		= this.ComServerID;
			if (this.Type != null)
			{
				// A new eComDataType array of the same length is built, and each entry is cast
				// from the matching enumComDataType; two entries in give two entries out, in the
				// same order.
				wsComDataJobInfo.Type = new eComDataType[this.Type.GetLength(0)];
				for (int i = 0; i < this.Type.GetLength(0); ++i)
				{
					wsComDataJobInfo.Type[i] = (eComDataType)this.Type[i];
				}
			}
			return wsComDataJobInfo;
		}

        /// <summary>
        /// WebIF側から取得した<see cref="cComDataJobInfo"/> WebIF クラスの値を内部変数に値を設定します。
        /// </summary>
        /// <param name="objWebIF"><see cref="cComDataJobInfo"/> WebIF クラスのインスタンス変数</param>
        public void SetFromWebIF(object objWebIF)
        {
			//BRAVOLIX_EACH_STEP_COMMENT step:7
			WebServiceIF.cComDataJobInfo wsComDataJobInfo = (WebServiceIF.cComDataJobInfo) objWebIF;
			this.SysJobID		= wsComDataJobInfo.SysJobID;
			this.Name		= wsComDataJobInfo.Name;
			// JobType, JobStatus and Result are cast back from the WebIF enums by numeric value,
			// mirroring ConvertToWebIF.
			this.JobType		= (enumSysJobType)wsComDataJobInfo.JobType;
			this.JobStatus		= (enumSysJobStatus)wsComDataJobInfo.JobStatus;
			this.Result		= (enumResult)wsComDataJobInfo.Result;
			this.Message		= wsComDataJobInfo.Message;
			this.CreatedTime		= wsComDataJobInfo.CreatedTime;
			this.ExecutionTime		= wsComDataJobInfo.ExecutionTime;
			this.ConfirmedTime		= wsComDataJobInfo.ConfirmedTime;
			if (wsComDataJobInfo.ApplicationID != null)
			{
				// A new clsApplicationID is created on every call and filled from the WebIF value,
				// so any earlier ApplicationID object is dropped.
				this.ApplicationID = new clsApplicationID();
				this.ApplicationID.SetFromWebIF(wsComDataJobInfo.ApplicationID);
			}
			else
			{
				this.ApplicationID = null;
			}
			if (wsComDataJobInfo.CreateUserID != null)
			{
				this.CreateUserID = new clsUserID();
				this.CreateUserID.SetFromWebIF(wsComDataJobInfo.CreateUserID);
			}
			else
			{
				this.CreateUserID = null;
			}
			this.ComServerID		= wsComDataJobInfo.ComServerID;
			if (wsComDataJobInfo.Type != null)
			{
				// The backing field is replaced with a new array sized to the WebIF array before
				// the loop writes through the Type property, which returns that same new array.
				_Type = new enumComDataType[wsComDataJobInfo.Type.GetLength(0)];
				for (int i = 0; i < wsComDataJobInfo.Type.GetLength(0); ++i)
				{
					this.Type[i] = (enumComDataType)wsComDataJobInfo.Type[i];
				}
			}
			else
			{
				this.Type = null;
			}
		}
        #endregion

        #region 入力チェック用メソッド(ICSRCTask メンバ)

        /// <summary>
        /// このインスタンスを新規作成する場合の入力情報に指定された情報に対し範囲チェック及び整合性チェックを行います。
        /// </summary>
        /// <returns>
        /// チェックに失敗した場合、それに関する情報がスローされます。
        /// </returns>
        /// <exception cref="BRAVOLIX_ParameterException"> 指定された情報が正しくない場合</exception>
        public bool CheckInputItemForCreate()
        {
            // The create path checks only this class's fields; the clsSysJobInfo checks are
            // reached only through CheckInputItemForSet.
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// このインスタンスを変更する場合の入力情報に指定された内容に対し範囲チェック及び整合性チェックを行います。 
        /// </summary>
        /// <returns>
        /// チェックに失敗した場合、それに関する情報がスローされます。
        /// </returns>
        /// <exception cref="BRAVOLIX_ParameterException"> 指定された情報が正しくない場合</exception>
        public bool CheckInputItemForSet()
        {
            // The base checks run first, so an error in a shared job field is reported before one
            // in ComServerID or Type.
            base.CheckInputItemForSet();
            this.CheckValueRange();
            return true;
		}

        /// <summary>
        /// 各properties毎の値をバリエーションの範囲でチェックを行います。
        /// </summary>
        /// <returns>
        /// チェックに失敗した場合、それに関する情報がスローされます。
        /// </returns>
        /// <exception cref="BRAVOLIX_ParameterException">
        /// 指定された情報が正しくない場合
        /// </exception>
        public bool CheckValueRange()
        {
			//BRAVOLIX_EACH_STEP_COMMENT step:8
			if (this.ComServerID != null)
			{
				// For example, a 16-character ID throws with a message made of the
				// ParamException04 resource text followed by "clsComDataJobInfo.ComServerID".
				if (this.ComServerID.Length < 1 || this.ComServerID.Length > 15)
				{
					throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".ComServerID");
				}
			}
			if (this.Type != null)
			{
				// A Type array of 256 or more entries throws; an empty array passes.
				if (this.Type.Length < 0 || this.Type.Length > 255)
				{
					throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".Type");
				}
			}
			return true;
		}
        #endregion
    }
}

/*
 * Holds the fields shared by event jobs and checks them before create or update requests. The
 * fields are protected so that derived job classes can set them directly in their constructors.
 * CheckInputItemForCreate requires CenterID and DeviceID, while CheckInputItemForSet requires
 * nothing. Both end in CheckValueRange, which throws a parameter exception naming the first
 * out-of-range field instead of returning false.
 */
using System;

using BrineRen.ADK.Common;

// TLM用（Web Service）
using WebServiceIF = BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// イベントジョブ情報のクラス
	/// イベントジョブ管理(EventJob)テーブルに該当するデータの値を格納
	/// </summary>
	[Serializable]
	public class clsEventJobInfo
	{
		//==========================================================================
		// メンバ変数
		//==========================================================================
		#region メンバ変数
		// イベントジョブID(JobID)
		protected string _JobID = null;
		// イベントジョブ名(Name)
		protected string _Name = null;
		// イベントジョブ発生センターID(CenterID)
		protected string _CenterID = null;
		// イベントジョブ発生機器ID(DeviceID)
		protected string _DeviceID = null;
		// ジョブ発生アプリケーションID(ApplicationID)
		protected clsApplicationID _ApplicationID = null;
		// ジョブ作成ユーザーID(UserID)
		protected clsUserID _CreateUserID = null;
		// イベントジョブ種別(JobType)
		protected enumEventJobType _JobType = enumEventJobType.NOTSELECTED;
		// イベントジョブ状態(JobStatus)
		protected enumEventJobStatus _JobStatus = enumEventJobStatus.NOTSELECTED;
		// 作成日時(CreatedTime)
		protected DateTime _CreatedTime;

		#endregion

		//==========================================================================
		// プロパティ
		//==========================================================================
		#region プロパティ
		//--------------------------------------------------------------------------
		/// <summary>
		/// イベントジョブIDを取得・設定する。
		/// </summary>
		public string JobID
		{
			get { return _JobID; }
			set { this._JobID = value; }
		}

		//--------------------------------------------------------------------------
		/// <summary>
		/// イベントジョブ名を取得・設定する。
		/// </summary>
		public string Name
		{
			get { return _Name; }
			set { this._Name = value; }
		}

		//--------------------------------------------------------------------------
		/// <summary>
		/// イベントジョブ発生センターIDを取得・設定する。
		/// </summary>
		public string CenterID
		{
			get { return _CenterID; }
			set { this._CenterID = value; }
		}

		//--------------------------------------------------------------------------
		/// <summary>
		/// イベントジョブ発生機器IDを取得・設定する。
		/// </summary>
		public string DeviceID
		{
			get { return _DeviceID; }
			set { this._DeviceID = value; }
		}

		//--------------------------------------------------------------------------
		/// <summary>
		/// ジョブ発生アプリケーションIDを取得・設定する。
		/// </summary>
		public clsApplicationID ApplicationID
		{
			get { return _ApplicationID; }
			set { this._ApplicationID = value; }
		}

		//--------------------------------------------------------------------------
		/// <summary>
		/// ジョブ作成ユーザーIDを取得・設定する。
		/// </summary>
		public clsUserID CreateUserID
		{
			get { return _CreateUserID; }
			set { this._CreateUserID = value; }
		}

		//--------------------------------------------------------------------------
		/// <summary>
		/// イベントジョブ種別([Enum]イベントジョブ種別参照)を取得・設定する。
		/// </summary>
		public enumEventJobType JobType
		{
			// Starts at NOTSELECTED until set. The derived ConvertToWebIF methods pass it to the
			// web enum by numeric value.
			get { return _JobType; }
			set { this._JobType = value; }
		}
		//--------------------------------------------------------------------------
		/// <summary>
		/// イベントジョブ状態([Enum]イベントジョブ状態参照)を取得・設定する。
		/// </summary>
		public enumEventJobStatus JobStatus
		{
			get { return _JobStatus; }
			set { this._JobStatus = value; }
		}

		//--------------------------------------------------------------------------
		/// <summary>
		/// 作成日時を取得・設定する。
		/// </summary>
		public DateTime CreatedTime
		{
			// Holds the default DateTime value when never set. The derived classes copy it
			// unchanged to and from the web object.
			get { return _CreatedTime; }
			set { this._CreatedTime = value; }
		}
		#endregion

		//==========================================================================
		// メソッド
		//==========================================================================
		#region メソッド
		//--------------------------------------------------------------------------
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public clsEventJobInfo()
		{
		}

		//--------------------------------------------------------------------------
		/// <summary>
		/// プロパティ値がAPIインタフェース仕様の入力チェックを行う。(登録用)
		/// </summary>
		/// <returns>true=正常 / false=異常。</returns>
		public bool CheckInputItemForCreate()
		{
			// Only null is rejected here. An empty CenterID passes this test but then fails
			// CheckValueRange, which needs exactly 5 characters, and an empty DeviceID fails its
			// minimum of 1.
			if (this.CenterID == null ||
				this.DeviceID == null)
			{
				throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
			}

			// プロパティ値の範囲チェック
			this.CheckValueRange();

			return true;
		}

		//--------------------------------------------------------------------------
		/// <summary>
		/// プロパティ値がAPIインタフェース仕様の入力チェックを行う。(更新用)
		/// </summary>
		/// <returns>true=正常 / false=異常。</returns>
		public bool CheckInputItemForSet()
		{
			// プロパティ値の範囲チェック
			this.CheckValueRange();

			return true;
		}

		//--------------------------------------------------------------------------
		/// <summary>
		/// プロパティ値がAPIインタフェース仕様の値の範囲をチェックする。
		/// </summary>
		/// <returns>true=正常 / false=異常。</returns>
		public bool CheckValueRange()
		{
			// Each field is checked only when non-null, so missing values pass and required fields
			// are left to the CheckInputItem methods. JobID is limited to 15 characters and Name
			// to 50, and an empty string passes both.
			if (this.JobID != null)
			{
				if (this.JobID.Length < 0 || this.JobID.Length > 15)
				{
					throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".JobID");
				}
			}
			if (this.Name != null)
			{
				if (this.Name.Length < 0 || this.Name.Length > 50)
				{
					throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Name");
				}
			}

			if (this.CenterID != null)
			{
				// CenterID must be exactly 5 characters. A 4-character value throws, with
				// ".CenterID" appended to the message.
				if (this.CenterID.Length != 5)
				{
					throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".CenterID");
				}
			}

			if (this.DeviceID != null)
			{
				if (this.DeviceID.Length < 1 || this.DeviceID.Length > 42)
				{
					throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DeviceID");
				}
			}

			// Nested IDs are checked by their own CheckValueRange, so their limits are kept in
			// those classes.
			if (this.ApplicationID != null)
			{
				this.ApplicationID.CheckValueRange();
			}
			if (this.CreateUserID != null)
			{
				this.CreateUserID.CheckValueRange();
			}

			// Reached only when every check passed, so callers can ignore the result and rely on
			// the exception.
			return true;
		}

		#endregion
	}
}

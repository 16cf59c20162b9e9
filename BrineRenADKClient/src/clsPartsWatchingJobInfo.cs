/*
 * Adds an array of counter thresholds to the event job fields inherited from clsEventJobInfo. It
 * converts the job to and from the web service cPartsWatchingJobInfo object. The conversions copy
 * the base fields, rebuild the nested application and user IDs, and convert each threshold through
 * that object's own method. The checks run the base class rules first and then the threshold rule
 * here.
 */
using System;

using BrineRen.ADK.Common;

// TLM用（Web Service）
using WebServiceIF = BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
	[Serializable]
	public class clsPartsWatchingJobInfo : clsEventJobInfo, ICSRCTask
	{
		/// <summary>
		/// Stays null until set by the constructor, the property or SetFromWebIF. A null array
		/// fails the create check.
		/// </summary>
		private clsCounterThreshold[] _Thresholds = null;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public clsPartsWatchingJobInfo()
		{
		}

		/// <summary>
		/// 生成用コンストラクタ
		/// </summary>
		/// <param name="centerID">イベントジョブ発生センターID</param>
		/// <param name="deviceID">イベントジョブ発生機器ID</param>
		/// <param name="thresholds">以下のプロパティが必須</br>パーツNo|上選点超え回数|下選点超え回数</param>
		public clsPartsWatchingJobInfo(string centerID, string deviceID, clsCounterThreshold[] thresholds)
		{
			// Sets the protected base fields directly. The thresholds array is kept by reference,
			// not copied, so the caller's later edits to it are visible here.
			this._CenterID = centerID;
			this._DeviceID = deviceID;
			this._Thresholds = thresholds;
		}

		/// <summary>
		/// 各カウンタの閾値情報を取得・設定する。
		/// </summary>
		public clsCounterThreshold[] Thresholds
		{
			get { return _Thresholds; }
			set { this._Thresholds = value; }
		}



		//==========================================================================
		/// <summary>
		/// オブジェクトを、WebServiceに渡すことができるオブジェクトに変換する。
		/// </summary>
		/// <returns>変換後オブジェクト</returns>
		public object ConvertToWebIF()
		{
			WebServiceIF.cPartsWatchingJobInfo objWebIF = new global::BrineRen.ADK.Client.WebServiceIF.cPartsWatchingJobInfo();

			objWebIF.JobID = this.JobID;
			objWebIF.Name = this.Name;
			objWebIF.CenterID = this.CenterID;
			objWebIF.DeviceID = this.DeviceID;
			objWebIF.JobType = (WebServiceIF.eEventJobType)this.JobType;
			objWebIF.JobStatus = (WebServiceIF.eEventJobStatus)this.JobStatus;
			objWebIF.CreatedTime = this.CreatedTime;
			if (this.ApplicationID != null)
			{
				objWebIF.ApplicationID = (WebServiceIF.cApplicationID)this.ApplicationID.ConvertToWebIF();
			}
			if (this.CreateUserID != null)
			{
				objWebIF.CreateUserID = (WebServiceIF.cUserID)this.CreateUserID.ConvertToWebIF();
			}
			// パーツ交換判定閾値情報
			if (this.Thresholds != null)
			{
				// Creates a web array of the same length and fills it in order from each
				// threshold's own conversion. A null Thresholds leaves the web field as the web
				// object was constructed.
				int wLength = this.Thresholds.GetLength(0);
				objWebIF.Thresholds = new global::BrineRen.ADK.Client.WebServiceIF.cCounterThreshold[wLength];
				for (int i = 0; i < wLength; i++)
				{
					objWebIF.Thresholds[i] = (WebServiceIF.cCounterThreshold)this.Thresholds[i].ConvertToWebIF();
				}
			}

			return objWebIF;
		}

		//==========================================================================
		/// <summary>
		/// WebServiceから受け取ったオブジェクト情報を、オブジェクトにセットする。
		/// </summary>
		/// <param name="objWebIF">WebSerivce向けオブジェクト</param>
		public void SetFromWebIF(object objWebIF)
		{
			// Any other argument type throws InvalidCastException at this cast. Nested values that
			// are null on the web side are set to null, and non-null ones become new local
			// objects.
			WebServiceIF.cPartsWatchingJobInfo objWebObj = (WebServiceIF.cPartsWatchingJobInfo)objWebIF;

			this.JobID = objWebObj.JobID;
			this.Name = objWebObj.Name;
			this.CenterID = objWebObj.CenterID;
			this.DeviceID = objWebObj.DeviceID;
			this.JobType = (enumEventJobType)objWebObj.JobType;
			this.JobStatus = (enumEventJobStatus)objWebObj.JobStatus;
			this.CreatedTime = objWebObj.CreatedTime;
			if (objWebObj.ApplicationID != null)
			{
				this.ApplicationID = new clsApplicationID();
				this.ApplicationID.SetFromWebIF(objWebObj.ApplicationID);
			}
			else
			{
				this.ApplicationID = null;
			}
			if (objWebObj.CreateUserID != null)
			{
				this.CreateUserID = new clsUserID();
				this.CreateUserID.SetFromWebIF(objWebObj.CreateUserID);
			}
			else
			{
				this.CreateUserID = null;
			}
			// パーツ交換閾値情報
			if (objWebObj.Thresholds != null)
			{
				int wlength = objWebObj.Thresholds.GetLength(0);
				this.Thresholds = new clsCounterThreshold[wlength];
				for (int i = 0; i < wlength; i++)
				{
					this.Thresholds[i] = new clsCounterThreshold();
					this.Thresholds[i].SetFromWebIF(objWebObj.Thresholds[i]);
				}
			}
			else
			{
				this.Thresholds = null;
			}
		}

		/// <summary>
		/// プロパティ値がAPIインタフェース仕様の入力チェックを行う。(登録用)
		/// </summary>
		/// <returns>true=正常 / false=異常。</returns>
		public bool CheckInputItemForCreate()
		{
			// The base create check, which requires CenterID and DeviceID, runs first. Then a
			// non-null Thresholds is required; an empty array passes.
			base.CheckInputItemForCreate();

			if (this.Thresholds == null)
			{
				throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
			}

			// プロパティ値の範囲チェック
			this.CheckValueRange();

			return true;
		}

		/// <summary>
		/// プロパティ値がAPIインタフェース仕様の入力チェックを行う。(更新用)
		/// </summary>
		/// <returns>true=正常 / false=異常。</returns>
		public bool CheckInputItemForSet()
		{
			// Thresholds is optional on update. These methods hide the base versions rather than
			// override them, so a call through a clsEventJobInfo reference skips the threshold
			// rules. The base check runs only the base CheckValueRange, which is why this class
			// calls its own afterwards.
			base.CheckInputItemForSet();

			// プロパティ値の範囲チェック
			this.CheckValueRange();

			return true;
		}

		/// <summary>
		/// プロパティ値がAPIインタフェース仕様の値の範囲をチェックする。
		/// </summary>
		/// <returns>true=正常 / false=異常。</returns>
		public bool CheckValueRange()
		{
			// Only a non-null array is examined, and an empty array passes.
			if (this.Thresholds != null)
			{
				if (this.Thresholds.Length < 0 || this.Thresholds.Length > int.MaxValue)
				{
					throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Thresholds");
				}
			}

			return true;
		}
	}
}

/*
 * Holds one trouble-report history record and four layered extensions (EX260, EX271, EX280,
 * EX282). Each class adds fields, copies them to and from a matching WebServiceIF type, and
 * validates them. Every class repeats the whole field copy in ConvertToWebIF, while SetFromWebIF
 * calls up to the base and then reads only its own fields from the same object. Validation runs in
 * chains: each check calls its base version first, then adds its own rules, and throws
 * BRAVOLIX_ParameterException at the first failing field. These members are declared new rather
 * than overridden, so a call through a base-typed variable runs the base version; because each
 * subclass lists ICSRCTask again, any interface member it matches maps to the subclass's own
 * method.
 */
using System;
using System.Xml.Serialization;

namespace BrineRen.ADK.Client
{
    /// <summary>
	/// CWM：esMilkの通報履歴情報を保持するクラス。
    /// </summary>
    [Serializable()]
	public class clsCWMHistoryData : ICSRCTask
    {
		/// <summary>
		/// Stays at DateTime.MinValue until assigned, and CheckInputItemForSet treats that value as
		/// missing.
		/// </summary>
		private DateTime _AccidentTime;
        /// <summary>
        /// 故障発生日時
        /// </summary>
		public DateTime AccidentTime
		{
			get { return _AccidentTime; }
			set { _AccidentTime = value; }
		}

		/// <summary>
		/// Also treated as missing by CheckInputItemForSet while it is still DateTime.MinValue.
		/// </summary>
		private DateTime _ReceivedTime;
        /// <summary>
        /// 装置でのチェック時間
        /// </summary>
		public DateTime ReceivedTime
		{
			get { return _ReceivedTime; }
			set { _ReceivedTime = value; }
		}

		/// <summary>
		/// No check reads this value, so it may stay at DateTime.MinValue.
		/// </summary>
		private DateTime _RecoveryTime;
        /// <summary>
        /// 装置での故障復旧時間
        /// </summary>
		public DateTime RecoveryTime
		{
			get { return _RecoveryTime; }
			set { _RecoveryTime = value; }
		}

		/// <summary>
		/// Starts at -1, which CheckValueRange rejects, so a caller must assign a value from 0 to
		/// 99999999 before any check passes.
		/// </summary>
		private int _TotalCount;
        /// <summary>
        /// OutあるいはOutAir+c積算値
        /// </summary>
		public int TotalCount
		{
			get { return _TotalCount; }
			set { _TotalCount = value; }
		}

		/// <summary>
		/// Same rule as TotalCount: starts at -1 and must be set to a value from 0 to 99999999.
		/// </summary>
		private int _TotalColorCount;
        /// <summary>
        /// C積算値
        /// </summary>
		public int TotalColorCount
		{
			get { return _TotalColorCount; }
			set { _TotalColorCount = value; }
		}

		/// <summary>
		/// Null skips the length check; otherwise at most 16 characters are allowed.
		/// </summary>
		private string _Code;
        /// <summary>
        /// 通報コード
        /// </summary>
		public string Code
		{
			get { return _Code; }
			set { _Code = value; }
		}

		/// <summary>
		/// Null skips the length check; otherwise at most 160 characters are allowed.
		/// </summary>
		private string _Message;
        /// <summary>
        /// 通報からパラメータ書式変更され、多言語処理されたメッセージ
        /// </summary>
		public string Message
		{
			get { return _Message; }
			set { _Message = value; }
		}

		/// <summary>
		/// Starts at NOTSELECTED, which CheckInputItemForSet rejects; its numeric value is cast to
		/// and from WebServiceIF.eTroubleStatus.
		/// </summary>
		private enumTroubleStatus _Status;
        /// <summary>
        /// 通報状態
        /// </summary>
		public enumTroubleStatus Status
		{
			get { return _Status; }
			set { _Status = value; }
		}

        /// <summary>
		/// コンストラクタ。
		/// </summary>
        public clsCWMHistoryData()
		{
			// The -1 defaults make an untouched object fail validation: new
			// clsCWMHistoryData().CheckInputItemForCreate() throws for TotalCount before any other
			// field is looked at.
			this._TotalCount = -1;
			this._TotalColorCount  = -1;
			this._Status = enumTroubleStatus.NOTSELECTED;
		}

		#region WebIFクラスのコンバート

        /// <summary>
		/// WebServiceに渡すデータに変換する。
		/// </summary>
		/// <returns></returns>
		public object ConvertToWebIF()
		{
			// Subclasses do not call this method; each builds its own web type and copies these
			// fields again, so a field added here must also be added to every subclass's
			// ConvertToWebIF.
			WebServiceIF.cCWMHistoryDataEx ret = new WebServiceIF.cCWMHistoryDataEx();
			ret.AccidentTime = this.AccidentTime;
			ret.ReceivedTime = this.ReceivedTime;
			ret.RecoveryTime = this.RecoveryTime;
			ret.TotalCount = this.TotalCount;
			ret.TotalColorCount = this.TotalColorCount;
			ret.Code = this.Code;
			ret.Message = this.Message;
			// The enum cast maps by numeric value, not by name, so both enums must keep the same
			// numbering for a status to survive the round trip.
			ret.Status = (WebServiceIF.eTroubleStatus)this.Status;
			return ret;
		}

		/// <summary>
		/// WebServiceから返された内容を格納する。
		/// </summary>
		/// <param name="objWebIF"></param>
		public void SetFromWebIF(object objWebIF)
		{
			// The cast throws InvalidCastException for any object not assignable to
			// cCWMHistoryDataEx. Subclasses pass their own web objects here, so those types must
			// be assignable to it.
			WebServiceIF.cCWMHistoryDataEx data = (WebServiceIF.cCWMHistoryDataEx)objWebIF;

			this.AccidentTime = data.AccidentTime;
			this.ReceivedTime = data.ReceivedTime;
			this.RecoveryTime = data.RecoveryTime;
			this.TotalCount = data.TotalCount;
			this.TotalColorCount = data.TotalColorCount;
			this.Code = data.Code;
			this.Message = data.Message;
            this.Status = (enumTroubleStatus)data.Status;
		}
		#endregion
		
		#region ICSRCTask メンバ

        /// <summary>
		/// 必須項目チェックをする。
		/// </summary>
		/// <returns>チェック結果。OK->True NG->例外をスローするのでありえない</returns>
		public bool CheckInputItemForCreate()
		{
			// Create has no required fields of its own and only applies the range rules, so the
			// unset -1 counts still make it throw.
			CheckValueRange();
			return true;
		}

		/// <summary>
		/// 必須項目チェックをする。
		/// </summary>
		/// <returns>チェック結果。OK->True NG->例外をスローするのでありえない</returns>
		public bool CheckInputItemForSet()
		{
			// AccidentTime and ReceivedTime count as missing while they are DateTime.MinValue, and
			// Status counts as missing while it is NOTSELECTED. The message uses ParamException05
			// with only the runtime class name, not the field name.
			if( AccidentTime == DateTime.MinValue
			|| ReceivedTime == DateTime.MinValue
			|| Status == enumTroubleStatus.NOTSELECTED
			)
			{ throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name); }
			
			// Runs only after the required-field test, so a missing field is reported before a
			// range error.
			CheckValueRange();
			return true;
		}

		/// <summary>
		/// チェックすべき値の範囲のチェックをする。
		/// </summary>
		/// <returns>チェック結果。OK->True NG->例外をスローするのでありえない</returns>
		public bool CheckValueRange()
		{
			// Both counts must lie in 0..99999999, so 100000000 throws and so does the initial -1.
			// GetType().Name is the runtime type, so a failure seen through a subclass names that
			// subclass, for example clsCWMHistoryDataEX282.TotalCount.
			if(this.TotalCount < 0 || this.TotalCount > 99999999) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".TotalCount");}
			if(this.TotalColorCount < 0 || this.TotalColorCount > 99999999) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".TotalColorCount");}

			// Code and Message are optional: null skips the test, an empty string passes, and only
			// lengths above 16 and 160 characters throw.
			if(this.Code!=null)
			{
				if(this.Code.Length < 0 || this.Code.Length > 16) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Code");}
			}
			if(this.Message != null)
			{
				if(this.Message.Length < 0 || this.Message.Length > 160) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Message");}
			}
			return true;
		}	
		#endregion
	}
	
	#region EX260クラス
	
	/// <summary>
    /// esMilk6　機能追加260　故障情報を保持するクラス
    /// </summary>
    [Serializable()]
	public class clsCWMHistoryDataEX260 : clsCWMHistoryData, ICSRCTask
	{
		/// <summary>
		/// The constructor sets this to DateTime.MinValue and no check reads it, so it may stay
		/// unset.
		/// </summary>
		private DateTime _RecoveryComTime;
        /// <summary>
        /// リカバリー通信時間 (サーバー時間)
        /// </summary>
		public DateTime RecoveryComTime
		{
			get { return _RecoveryComTime; }
			set { _RecoveryComTime = value; }
		}

		private string _RecoveryCode;
        /// <summary>
        /// リカバリーコード
        /// </summary>
		public string RecoveryCode
		{
			get { return _RecoveryCode; }
			set { _RecoveryCode = value; }
		}
			
		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public clsCWMHistoryDataEX260()
		{
            // The base constructor runs first, so an EX260 instance also starts with the -1 counts
            // and NOTSELECTED status.
            this._RecoveryComTime = DateTime.MinValue;
            this._RecoveryCode = string.Empty;
		}
		
		#region WebIFクラスのコンバート

		/// <summary>
		/// WebServiceに渡すデータに変換する。
		/// </summary>
		/// <returns></returns>
		new public object ConvertToWebIF()
		{
			// Copies every inherited field itself instead of calling base.ConvertToWebIF, then
			// adds RecoveryCode and RecoveryComTime.
			WebServiceIF.cCWMHistoryDataEX260 ret = new WebServiceIF.cCWMHistoryDataEX260();
			ret.AccidentTime = this.AccidentTime;
			ret.ReceivedTime = this.ReceivedTime;
			ret.RecoveryTime = this.RecoveryTime;
			ret.TotalCount = this.TotalCount;
			ret.TotalColorCount = this.TotalColorCount;
			ret.Code = this.Code;
			ret.Message = this.Message;
			ret.Status = (WebServiceIF.eTroubleStatus)this.Status;
			ret.RecoveryCode = this.RecoveryCode;
            ret.RecoveryComTime = this.RecoveryComTime;
			return ret;
		}

		/// <summary>
		/// WebServiceから返された内容を格納する。
		/// </summary>
		/// <param name="objWebIF"></param>
		new public void SetFromWebIF(object objWebIF)
		{
			// The base fills the inherited fields from the same object. The object is cast twice,
			// once there and once on the next line, so objWebIF must be a cCWMHistoryDataEX260
			// that is also assignable to cCWMHistoryDataEx, or an InvalidCastException is thrown.
			base.SetFromWebIF(objWebIF);
			WebServiceIF.cCWMHistoryDataEX260 data = (WebServiceIF.cCWMHistoryDataEX260)objWebIF;
			this.RecoveryComTime = data.RecoveryComTime;
			this.RecoveryCode = data.RecoveryCode;
		}
		#endregion
        #region ICSRCTask メンバ

        /// <summary>
		/// 必須項目チェックをする。
		/// </summary>
		/// <returns>チェック結果。OK->True NG->例外をスローするのでありえない</returns>
		new public bool CheckInputItemForCreate()
		{
			// The base call applies the clsCWMHistoryData ranges. This class's CheckValueRange
			// then applies them again together with the RecoveryCode rule, and any failure throws
			// before true is returned.
			base.CheckInputItemForCreate();
			CheckValueRange();
			return true;
		}

		/// <summary>
		/// 必須項目チェックをする。
		/// </summary>
		/// <returns>チェック結果。OK->True NG->例外をスローするのでありえない</returns>
		new public bool CheckInputItemForSet()
		{
			// The base call checks the required fields and the base ranges first, so a missing
			// AccidentTime is reported before a RecoveryCode length error.
			base.CheckInputItemForSet();
			
			CheckValueRange();
			return true;
		}

		/// <summary>
		/// チェックすべき値の範囲のチェックをする。
		/// </summary>
		/// <returns>チェック結果。OK->True NG->例外をスローするのでありえない</returns>
		new public bool CheckValueRange()
		{	
			// Base rules run first, so a bad TotalCount is reported before a bad RecoveryCode.
			base.CheckValueRange();
			// Null and the constructor's empty string are both accepted; a 17-character
			// RecoveryCode throws.
			if(!string.IsNullOrEmpty(this.RecoveryCode))
			{
				if(this.RecoveryCode.Length < 0 || this.RecoveryCode.Length > 16) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".RecoveryCode");}
			}
			return true;
		}

		#endregion
	}

	#endregion EX260クラス
	
	#region EX271クラス
	
	/// <summary>
    /// esMilk6　機能追加271　故障情報を保持するクラス
    /// </summary>
    [Serializable()]
	public class clsCWMHistoryDataEX271 : clsCWMHistoryDataEX260, ICSRCTask
	{
		/// <summary>
		/// Null by default; CheckValueRange allows at most 5 characters once it is set.
		/// </summary>
		private string _Rank;
        /// <summary>
		/// 故障レベル
		/// </summary>
		public string Rank
		{
			get { return _Rank; }
			set { _Rank = value; }
		}

		/// <summary>
		/// Null by default; at most 16 characters are allowed once it is set.
		/// </summary>
		private string _DCACode;
        /// <summary>
        /// DCA故障対処コード
        /// </summary>
		public string DCACode
		{
			get { return _DCACode; }
			set { _DCACode = value; }
		}

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public clsCWMHistoryDataEX271()
		{
			// Both fields are null after construction, which the range checks skip.
			this._Rank = null;
			this._DCACode = null;
        }
		#region WebIFクラスのコンバート

		/// <summary>
		/// WebServiceに渡すデータに変換する。
		/// </summary>
		/// <returns></returns>
		new public object ConvertToWebIF()
		{
			// Repeats the EX260 copy in full and adds Rank and DCACode.
			WebServiceIF.cCWMHistoryDataEX271 ret = new WebServiceIF.cCWMHistoryDataEX271();
			ret.AccidentTime = this.AccidentTime;
			ret.ReceivedTime = this.ReceivedTime;
			ret.RecoveryTime = this.RecoveryTime;
			ret.TotalCount = this.TotalCount;
			ret.TotalColorCount = this.TotalColorCount;
			ret.Code = this.Code;
			ret.Message = this.Message;
			ret.Status = (WebServiceIF.eTroubleStatus)this.Status;
			ret.RecoveryCode = this.RecoveryCode;
			ret.RecoveryComTime = this.RecoveryComTime;
			ret.Rank = this.Rank;
			ret.DCACode = this.DCACode;
			return ret;
		}

		/// <summary>
		/// WebServiceから返された内容を格納する。
		/// </summary>
		/// <param name="objWebIF"></param>
		new public void SetFromWebIF(object objWebIF)
		{
			// The ancestor chain reads every earlier field from objWebIF, so it must be a
			// cCWMHistoryDataEX271 that every ancestor's cast also accepts.
			base.SetFromWebIF(objWebIF);
			WebServiceIF.cCWMHistoryDataEX271 data = (WebServiceIF.cCWMHistoryDataEX271)objWebIF;
			this.Rank = data.Rank;
			this.DCACode = data.DCACode;
		}
		#endregion
        #region ICSRCTask メンバ

        /// <summary>
		/// 必須項目チェックをする。
		/// </summary>
		/// <returns>チェック結果。OK->True NG->例外をスローするのでありえない</returns>
		new public bool CheckInputItemForCreate()
		{
			// Runs the whole ancestor chain first, then this class's ranges, so base-field errors
			// come before Rank or DCACode errors.
			base.CheckInputItemForCreate();
			CheckValueRange();
			return true;
		}

		/// <summary>
		/// 必須項目チェックをする。
		/// </summary>
		/// <returns>チェック結果。OK->True NG->例外をスローするのでありえない</returns>
		new public bool CheckInputItemForSet()
		{
			base.CheckInputItemForSet();
			
			CheckValueRange();
			return true;
		}

		/// <summary>
		/// チェックすべき値の範囲のチェックをする。
		/// </summary>
		/// <returns>チェック結果。OK->True NG->例外をスローするのでありえない</returns>
		new public bool CheckValueRange()
		{	
			// Calls the EX260 ranges, which in turn call the base ranges, before checking Rank and
			// DCACode.
			base.CheckValueRange();
			// A 6-character Rank throws; a null or empty Rank is accepted.
			if(!string.IsNullOrEmpty(this.Rank))
			{
				if(this.Rank.Length < 0 || this.Rank.Length > 5) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Rank");}
			}
			if(!string.IsNullOrEmpty(this.DCACode))
			{
			    if(this.DCACode.Length < 0 || this.DCACode.Length > 16) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DCACode");}
			}
			return true;
		}

		#endregion
	}

	#endregion EX271クラス
    
	#region EX280クラス
	
	/// <summary>
    /// esMilk6　機能追加280　故障情報を保持するクラス
    /// </summary>
    [Serializable()]
	public class clsCWMHistoryDataEX280 : clsCWMHistoryDataEX271, ICSRCTask
	{
		/// <summary>
		/// This and the other three relief times start at DateTime.MinValue, and no check reads
		/// them.
		/// </summary>
		private DateTime _ReliefDeviceTime;
        /// <summary>
        /// 応急機能の要求時刻 (クライアント時間 クライアントスタート時間と日付加算が行われた時間)
        /// </summary>
		public DateTime ReliefDeviceTime
		{
			get { return _ReliefDeviceTime; }
			set { _ReliefDeviceTime = value; }
		}

		private DateTime _ReliefReceivedTime;
        /// <summary>
        /// 応急機能の要求時刻 (サーバー時間)
        /// </summary>
		public DateTime ReliefReceivedTime
		{
			get { return _ReliefReceivedTime; }
			set { _ReliefReceivedTime = value; }
		}

		private DateTime _ReliefFinishDeviceTime;
        /// <summary>
		/// 応急機能の要求完了時刻 (クライアント時間 クライアントスタート時間と日付加算が行われた時間)
		/// </summary>
		public DateTime ReliefFinishDeviceTime
		{
			get { return _ReliefFinishDeviceTime; }
			set { _ReliefFinishDeviceTime = value; }
		}

		private DateTime _ReliefFinishReceivedTime;
        /// <summary>
        /// 応急機能の要求完了時刻 (サーバー時間)
        /// </summary>
		public DateTime ReliefFinishReceivedTime
		{
			get { return _ReliefFinishReceivedTime; }
			set { _ReliefFinishReceivedTime = value; }
		}

		/// <summary>
		/// Null by default; CheckValueRange allows up to 160 characters when it is neither null nor
		/// empty.
		/// </summary>
		private string _PartsName;
        /// <summary>
        /// 代替技術部品名称
        /// </summary>
		public string PartsName
		{
			get { return _PartsName; }
			set { _PartsName = value; }
		}

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public clsCWMHistoryDataEX280()
		{
            // These explicit DateTime.MinValue assignments equal the field defaults.
            this._ReliefDeviceTime = DateTime.MinValue;
            this._ReliefReceivedTime = DateTime.MinValue;
			this._ReliefFinishDeviceTime = DateTime.MinValue;
            this._ReliefFinishReceivedTime = DateTime.MinValue;
            this._PartsName = null;
        }
		#region WebIFクラスのコンバート

		/// <summary>
		/// WebServiceに渡すデータに変換する。
		/// </summary>
		/// <returns></returns>
		new public object ConvertToWebIF()
		{
			// Copies all inherited fields again and adds the four relief times and PartsName.
			WebServiceIF.cCWMHistoryDataEX280 ret = new WebServiceIF.cCWMHistoryDataEX280();
			ret.AccidentTime = this.AccidentTime;
			ret.ReceivedTime = this.ReceivedTime;
			ret.RecoveryTime = this.RecoveryTime;
			ret.TotalCount = this.TotalCount;
			ret.TotalColorCount = this.TotalColorCount;
			ret.Code = this.Code;
			ret.Message = this.Message;
			ret.Status = (WebServiceIF.eTroubleStatus)this.Status;
			ret.RecoveryCode = this.RecoveryCode;
			ret.RecoveryComTime = this.RecoveryComTime;
			ret.Rank = this.Rank;
			ret.DCACode = this.DCACode;
			ret.ReliefDeviceTime = this.ReliefDeviceTime;
			ret.ReliefReceivedTime = this.ReliefReceivedTime;
			ret.ReliefFinishDeviceTime = this.ReliefFinishDeviceTime;
			ret.ReliefFinishReceivedTime = this.ReliefFinishReceivedTime;
			ret.PartsName = this.PartsName;
			return ret;
		}

		/// <summary>
		/// WebServiceから返された内容を格納する。
		/// </summary>
		/// <param name="objWebIF"></param>
		new public void SetFromWebIF(object objWebIF)
		{
			// The ancestors read their own fields from objWebIF first; this class then casts it to
			// cCWMHistoryDataEX280 for the relief fields and PartsName.
			base.SetFromWebIF(objWebIF);
			WebServiceIF.cCWMHistoryDataEX280 data = (WebServiceIF.cCWMHistoryDataEX280)objWebIF;
			this.ReliefDeviceTime = data.ReliefDeviceTime;
			this.ReliefReceivedTime = data.ReliefReceivedTime;
			this.ReliefFinishDeviceTime = data.ReliefFinishDeviceTime;
			this.ReliefFinishReceivedTime = data.ReliefFinishReceivedTime;
			this.PartsName = data.PartsName;
		}
		#endregion
        #region ICSRCTask メンバ

        /// <summary>
		/// 必須項目チェックをする。
		/// </summary>
		/// <returns>チェック結果。OK->True NG->例外をスローするのでありえない</returns>
		new public bool CheckInputItemForCreate()
		{
			base.CheckInputItemForCreate();
			CheckValueRange();
			return true;
		}

		/// <summary>
		/// 必須項目チェックをする。
		/// </summary>
		/// <returns>チェック結果。OK->True NG->例外をスローするのでありえない</returns>
		new public bool CheckInputItemForSet()
		{
			base.CheckInputItemForSet();
			CheckValueRange();
			return true;
		}

		/// <summary>
		/// チェックすべき値の範囲のチェックをする。
		/// </summary>
		/// <returns>チェック結果。OK->True NG->例外をスローするのでありえない</returns>
		new public bool CheckValueRange()
		{	
			// Applies every ancestor's range rules before the PartsName length.
			base.CheckValueRange();
			if(!string.IsNullOrEmpty(this.PartsName))
			{
				if(this.PartsName.Length < 0 || this.PartsName.Length > 160) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".PartsName");}
			}
			return true;
		}

		#endregion
	}

	#endregion EX280クラス
	
	#region EX282クラス
	
	/// <summary>
    /// esMilk8　機能追加285 その２　故障情報を保持するクラス
    /// </summary>
    [Serializable()]
	public class clsCWMHistoryDataEX282 : clsCWMHistoryDataEX280, ICSRCTask
	{
		/// <summary>
		/// Starts at -1, which, unlike TotalCount, is treated as unset and passes CheckValueRange.
		/// </summary>
		private int _ResetTotalCount;
        /// <summary>
        /// リセットカウントバンクのトータルカウント値
        /// </summary>
		public int ResetTotalCount
		{
			get { return _ResetTotalCount; }
			set { _ResetTotalCount = value; }
		}

		private int _ResetTotalColorCount;
        /// <summary>
        /// リセットカウントバンクのトータルカラーカウント値
        /// </summary>
		public int ResetTotalColorCount
		{
			get { return _ResetTotalColorCount; }
			set { _ResetTotalColorCount = value; }
		}

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public clsCWMHistoryDataEX282()
		{
			// Because CheckValueRange skips -1, an EX282 whose reset counts are never assigned
			// still passes, while TotalCount and TotalColorCount still need real values.
			this._ResetTotalCount = -1;
			this._ResetTotalColorCount = -1;
        }
		#region WebIFクラスのコンバート

		/// <summary>
		/// WebServiceに渡すデータに変換する。
		/// </summary>
		/// <returns></returns>
		new public object ConvertToWebIF()
		{
			// The fullest copy: every field from the four ancestors plus the two reset counts.
			WebServiceIF.cCWMHistoryDataEX282 ret = new WebServiceIF.cCWMHistoryDataEX282();
			ret.AccidentTime = this.AccidentTime;
			ret.ReceivedTime = this.ReceivedTime;
			ret.RecoveryTime = this.RecoveryTime;
			ret.TotalCount = this.TotalCount;
			ret.TotalColorCount = this.TotalColorCount;
			ret.Code = this.Code;
			ret.Message = this.Message;
			ret.Status = (WebServiceIF.eTroubleStatus)this.Status;
			ret.RecoveryCode = this.RecoveryCode;
			ret.RecoveryComTime = this.RecoveryComTime;
			ret.Rank = this.Rank;
			ret.DCACode = this.DCACode;
			ret.ReliefDeviceTime = this.ReliefDeviceTime;
			ret.ReliefReceivedTime = this.ReliefReceivedTime;
			ret.ReliefFinishDeviceTime = this.ReliefFinishDeviceTime;
			ret.ReliefFinishReceivedTime = this.ReliefFinishReceivedTime;
			ret.PartsName = this.PartsName;
			ret.ResetTotalCount = this.ResetTotalCount;
			ret.ResetTotalColorCount = this.ResetTotalColorCount;
			return ret;
		}

		/// <summary>
		/// WebServiceから返された内容を格納する。
		/// </summary>
		/// <param name="objWebIF"></param>
		new public void SetFromWebIF(object objWebIF)
		{
			// objWebIF must be a cCWMHistoryDataEX282 that each ancestor's cast accepts, since all
			// of them cast the same object.
			base.SetFromWebIF(objWebIF);
			WebServiceIF.cCWMHistoryDataEX282 data = (WebServiceIF.cCWMHistoryDataEX282)objWebIF;
			this.ResetTotalCount = data.ResetTotalCount;
			this.ResetTotalColorCount = data.ResetTotalColorCount;
		}
		#endregion
        #region ICSRCTask メンバ

        /// <summary>
		/// 必須項目チェックをする。
		/// </summary>
		/// <returns>チェック結果。OK->True NG->例外をスローするのでありえない</returns>
		new public bool CheckInputItemForCreate()
		{
			base.CheckInputItemForCreate();
			CheckValueRange();
			return true;
		}

		/// <summary>
		/// 必須項目チェックをする。
		/// </summary>
		/// <returns>チェック結果。OK->True NG->例外をスローするのでありえない</returns>
		new public bool CheckInputItemForSet()
		{
			base.CheckInputItemForSet();
			
			CheckValueRange();
			return true;
		}

		/// <summary>
		/// チェックすべき値の範囲のチェックをする。
		/// </summary>
		/// <returns>チェック結果。OK->True NG->例外をスローするのでありえない</returns>
		new public bool CheckValueRange()
		{	
			base.CheckValueRange();
			// -1 means unset and is skipped. Any other value must lie in 0..99999999, so -2 or
			// 100000000 throws.
			if(this.ResetTotalCount!=-1)
			{
				if(this.ResetTotalCount < 0 || this.ResetTotalCount > 99999999) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ResetTotalCount");}
			}
			if(this.ResetTotalColorCount!=-1)
			{
				if(this.ResetTotalColorCount < 0 || this.ResetTotalColorCount > 99999999) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ResetTotalColorCount");}
			}
			return true;
		}

		#endregion
	}

	#endregion EX282クラス
}

/*
 * Carries function counter data received from the web service. SetFromWebIF fills it from a
 * cFunctionCounterData, while ConvertToWebIF returns null, so the type is only read in, never
 * sent. Both check methods call a CheckValueRange that always returns true.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
	[Serializable()]
	public class clsFunctionCounterData : ICSRCTask
	{
		#region メンバ変数
		
		private string _CenterID;
		private string _DeviceID;
		/// <summary>
		/// The three DateTime fields hold DateTime.MinValue until SetFromWebIF sets them, and the
		/// two counts start at 0.
		/// </summary>
		private DateTime _ReceivedTime;
		private DateTime _MachineTime;
		private DateTime _ComServerTime;
		private enumFunctionCounterDataType _DataType;
		private int _TotalCount = 0;
		private int _PrintCount = 0;
		private string _XmlData;

		#endregion

		#region コンストラクタ
		//######################################################
		// public Method
		//######################################################
		public clsFunctionCounterData()
		{
		}

		#endregion

		#region 公開プロパティ
		public string CenterID
		{
			get { return _CenterID; }
			set { _CenterID = value; }
		}
		public string DeviceID
		{
			get { return _DeviceID; }
			set { _DeviceID = value; }
		}
		public DateTime ReceivedTime
		{
			get { return _ReceivedTime; }
			set { _ReceivedTime = value; }
		}
		public DateTime MachineTime
		{
			get { return _MachineTime; }
			set { _MachineTime = value; }
		}
		public DateTime ComServerTime
		{
			get { return _ComServerTime; }
			set { _ComServerTime = value; }
		}
		public enumFunctionCounterDataType DataType
		{
			get { return _DataType; }
			set { _DataType = value; }
		}
		public int TotalCount
		{
			get { return _TotalCount; }
			set { _TotalCount = value; }
		}
		public int PrintCount
		{
			get { return _PrintCount; }
			set { _PrintCount = value; }
		}
		public string XmlData
		{
			get { return _XmlData; }
			set { _XmlData = value; }
		}
		#endregion

		#region 変換
		public object ConvertToWebIF()
		{
			return null;
		}

		public void SetFromWebIF(object objWebIF)
		{
			WebServiceIF.cFunctionCounterData webIF = (WebServiceIF.cFunctionCounterData)objWebIF;
			this.CenterID = webIF.CenterID;
			this.DeviceID = webIF.DeviceID;
			this.ReceivedTime = webIF.ReceivedTime;
			this.MachineTime  = webIF.MachineTime;
			this.ComServerTime  = webIF.ComServerTime;
			// The explicit enum cast keeps whatever value arrives, even one with no named member
			// in enumFunctionCounterDataType.
			this.DataType = (enumFunctionCounterDataType)webIF.DataType;
			this.TotalCount = webIF.TotalCount;
			this.PrintCount = webIF.PrintCount;
			this.XmlData = webIF.XmlData;
		}
		#endregion
		#region インターフェースメソッドの実装
		public bool CheckInputItemForCreate()
		{
			CheckValueRange();

			return true;
		}

		public bool CheckInputItemForSet()
		{
			CheckValueRange();

			return true;
		}

		/// <summary>
		/// No field is validated, so both check methods succeed for any content, including null
		/// IDs.
		/// </summary>
		public bool CheckValueRange()
		{
			return true;
		}
		#endregion

	}

}

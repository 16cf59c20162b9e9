/*
 * Extends clsMainteCounterInfoEX282 with drum and developer running times for the Y, M and C
 * colours, and maps the full counter set to and from WebServiceIF.cMainteCounterInfoEX29.
 * ConvertToWebIF fills every field of the new web object directly. SetFromWebIF chains to the
 * EX282 version and then copies the six new times. Each check method runs the EX282 check before
 * its own, and all six new values start at -1 and must end up within 0 through 99999999 for the
 * checks to pass.
 */
#define GitInfo
#define DllInfo
#define InitLog


using System;


using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// メンテナンスカウンタ情報クラス（拡張29用）
    /// </summary>
	[Serializable]
	public class clsMainteCounterInfoEX29 : clsMainteCounterInfoEX282 , ICSRCTask
	{
		/// <summary>コンストラクタ</summary>
		public clsMainteCounterInfoEX29() 
        {
            // -1 marks each running time as not supplied. CheckValueRange rejects negatives, so an
            // instance built here fails validation until all six are set.
            this._OPCDrumRunningTimeY	= -1;
            this._DevRunningTimeY	= -1;
            this._OPCDrumRunningTimeM	= -1;
            this._DevRunningTimeM	= -1;
            this._OPCDrumRunningTimeC	= -1;
            this._DevRunningTimeC	= -1;
		}

		/// <summary>OPCDrumRunningTimgY</summary>
		private int _OPCDrumRunningTimeY;
		/// <summary>OPCDrumRunningTimgY</summary>
		public    int OPCDrumRunningTimeY 
		{
			// The setters store any int, so range errors surface only when a check method runs.
			get{return this._OPCDrumRunningTimeY;}	
			set{this._OPCDrumRunningTimeY = value;}	
		}
		/// <summary>DevRunningTime</summary>
		private int _DevRunningTimeY;
		/// <summary>DevRunningTime</summary>
		public    int DevRunningTimeY 
		{
			get{return this._DevRunningTimeY;}	
			set{this._DevRunningTimeY = value;}	
		}
		/// <summary>OPCDrumRunningTimgM</summary>
		private int _OPCDrumRunningTimeM;
		/// <summary>OPCDrumRunningTimgM</summary>
		public    int OPCDrumRunningTimeM 
		{
			get{return this._OPCDrumRunningTimeM;}	
			set{this._OPCDrumRunningTimeM = value;}	
		}
		/// <summary>DevRunningTime</summary>
		private int _DevRunningTimeM;
		/// <summary>DevRunningTime</summary>
		public    int DevRunningTimeM 
		{
			get{return this._DevRunningTimeM;}	
			set{this._DevRunningTimeM = value;}	
		}
		/// <summary>OPCDrumRunningTimgC</summary>
		private int _OPCDrumRunningTimeC;
		/// <summary>OPCDrumRunningTimgC</summary>
		public    int OPCDrumRunningTimeC 
		{
			get{return this._OPCDrumRunningTimeC;}	
			set{this._OPCDrumRunningTimeC = value;}	
		}
		/// <summary>DevRunningTime</summary>
		private int _DevRunningTimeC;
		/// <summary>DevRunningTime</summary>
		public    int DevRunningTimeC 
		{
			get{return this._DevRunningTimeC;}	
			set{this._DevRunningTimeC = value;}	
		}



        #region ICSRCTaskメンバー

        /// <summary>
        /// Webサービス通信用オブジェクトに変換を行います
        /// </summary>
        /// <returns>Webサービス通信用オブジェクト</returns>
        public object ConvertToWebIF()
        {
            // The complete EX29 web object is built from scratch, repeating every EX282 assignment
            // instead of calling the base ConvertToWebIF, so a member added to a base class must
            // be added here too to be sent. As in EX282, the web field CounterCycle receives
            // PMCounterCycle.
            object WcfIF =
            new BrineRen.ADK.Client.WebServiceIF.cMainteCounterInfoEX29()
					{
						PMCounter                     =	this.PMCounter                    ,
						Distance                      =	this.Distance                     ,
						CounterCycle                  =	this.PMCounterCycle                    ,
						DistanceCycle                 =	this.DistanceCycle                   ,
                        ReceivedDate                  =	this.ReceivedDate                 ,
                        ComServerDate                 =	this.ComServerDate                ,
						MachineDate                   =	this.MachineDate                  ,
						OPCDrumCounterBk              =	this.OPCDrumCounterBk             ,
						OPCDrumCounterY               =	this.OPCDrumCounterY              ,
						OPCDrumCounterM               =	this.OPCDrumCounterM              ,
						OPCDrumCounterC               =	this.OPCDrumCounterC              ,
						OPCDrumRunningTime            =	this.OPCDrumRunningTime           ,
						DevRunningTime                =	this.DevRunningTime               ,
						DevCounterBk                  =	this.DevCounterBk                 ,
						DevCounterY                   =	this.DevCounterY                  ,
						DevCounterM                   =	this.DevCounterM                  ,
						DevCounterC                   =	this.DevCounterC                  ,
						PMCounterStartDate            =	this.PMCounterStartDate           ,
						OPCDrumCycle                  =	this.OPCDrumCycle                 ,
						DevCycle                      =	this.DevCycle                     ,
						OPCDrumCounterStartDateBk     =	this.OPCDrumCounterStartDateBk    ,
						OPCDrumCounterStartDateY      =	this.OPCDrumCounterStartDateY     ,
						OPCDrumCounterStartDateM      =	this.OPCDrumCounterStartDateM     ,
						OPCDrumCounterStartDateC      =	this.OPCDrumCounterStartDateC     ,
						DevCounterStartDateBk         =	this.DevCounterStartDateBk        ,
						DevCounterStartDateY          =	this.DevCounterStartDateY         ,
						DevCounterStartDateM          =	this.DevCounterStartDateM         ,
						DevCounterStartDateC          =	this.DevCounterStartDateC         ,
						OPCDrumCycleY                 =	this.OPCDrumCycleY                ,
						DevCycleY                     =	this.DevCycleY                    ,
						OPCDrumCycleM                 =	this.OPCDrumCycleM                ,
						DevCycleM                     =	this.DevCycleM                    ,
						OPCDrumCycleC                 =	this.OPCDrumCycleC                ,
						DevCycleC                     =	this.DevCycleC                    ,
						OPCDrumDistanceK              =	this.OPCDrumDistanceK             ,
						OPCDrumDistanceY              =	this.OPCDrumDistanceY             ,
						OPCDrumDistanceM              =	this.OPCDrumDistanceM             ,
						OPCDrumDistanceC              =	this.OPCDrumDistanceC             ,
						DevDistanceK                  =	this.DevDistanceK                 ,
						DevDistanceY                  =	this.DevDistanceY                 ,
						DevDistanceM                  =	this.DevDistanceM                 ,
						DevDistanceC                  =	this.DevDistanceC                 ,
						BeltCleaningBladedistance     =	this.BeltCleaningBladedistance    ,
						DevelopingUnitdistanceK       =	this.DevelopingUnitdistanceK      ,
						DevelopingUnitdistanceY       =	this.DevelopingUnitdistanceY      ,
						DevelopingUnitdistanceM       =	this.DevelopingUnitdistanceM      ,
						DevelopingUnitdistanceC       =	this.DevelopingUnitdistanceC      ,
						SecondTransBeltCleaningBlade  =	this.SecondTransBeltCleaningBlade ,
						ChargingCoronatimeK           =	this.ChargingCoronatimeK          ,
						ChargingCoronatimeY           =	this.ChargingCoronatimeY          ,
						ChargingCoronatimeM           =	this.ChargingCoronatimeM          ,
						ChargingCoronatimeC           =	this.ChargingCoronatimeC          ,
						FusingWebtime                 =	this.FusingWebtime                ,
						DustproofFilter               =	this.DustproofFilter              ,
						OzoneFilter                   =	this.OzoneFilter                  ,
						FusingOutHeat                 =	this.FusingOutHeat                ,
						LifeTimeDistance              =	this.LifeTimeDistance             ,
						LifeTimePaper                 =	this.LifeTimePaper                ,
						OPCDrumRunningTimeY           =	this.OPCDrumRunningTimeY          ,
						DevRunningTimeY               =	this.DevRunningTimeY              ,
						OPCDrumRunningTimeM           =	this.OPCDrumRunningTimeM          ,
						DevRunningTimeM               =	this.DevRunningTimeM              ,
						OPCDrumRunningTimeC           =	this.OPCDrumRunningTimeC          ,
						DevRunningTimeC               =	this.DevRunningTimeC              ,
					};
            // The runtime type is WebServiceIF.cMainteCounterInfoEX29, which SetFromWebIF expects
            // to receive back.
            return WcfIF;
        }

        /// <summary>
        /// Webサービス通信用オブジェクトから値設定を行います
        /// </summary>
        /// <param name="objWebIF">Webサービス通信用オブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The EX282 SetFromWebIF receives this EX29 web object and casts it to
            // WebServiceIF.cMainteCounterInfoEX282. That cast succeeds only if the EX29 web class
            // derives from the EX282 one; otherwise it throws InvalidCastException before any EX29
            // field is copied.
            base.SetFromWebIF(objWebIF);

            // Only the six running times are copied here; all other members are left to the base
            // call.
            WebServiceIF.cMainteCounterInfoEX29 cWebIF = (WebServiceIF.cMainteCounterInfoEX29)objWebIF;
            // Values are copied as they are, so a -1 from the web object stays -1 and fails the
            // next range check.
            this.OPCDrumRunningTimeY = cWebIF.OPCDrumRunningTimeY           ;
            this.DevRunningTimeY     = cWebIF.DevRunningTimeY               ;
            this.OPCDrumRunningTimeM = cWebIF.OPCDrumRunningTimeM           ;
            this.DevRunningTimeM     = cWebIF.DevRunningTimeM               ;
            this.OPCDrumRunningTimeC = cWebIF.OPCDrumRunningTimeC           ;
            this.DevRunningTimeC     = cWebIF.DevRunningTimeC               ;
        }

        /// <summary>登録時のメンバ値チェックを行います</summary>
        /// <returns>常にtrue</returns>
        /// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
        public bool CheckInputItemForCreate()
        {
            // base.CheckInputItemForCreate runs EX282's CheckValueRange, and this.CheckValueRange
            // below calls it again through its base call. So EX282's range checks run twice on
            // create, with the same result.
            base.CheckInputItemForCreate();

            this.CheckValueRange();

            return true;
        }

        /// <summary>変更時のメンバ値チェックを行います<br/>引数でnull値を許容します</summary>
        /// <returns>常にtrue</returns>
        /// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
        public bool CheckInputItemForSet()
        {
            // Update follows the same order as create: the inherited checks first, then the six
            // running times.
            base.CheckInputItemForSet();

            this.CheckValueRange();

            return true;
        }

        #endregion

        /// <summary>メンバの値の範囲チェックを行います</summary>
        /// <returns>常にtrue</returns>
        /// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
        public bool CheckValueRange()
        {
            // The messages use GetType().Name, so an EX29 instance names itself, as in
            // "clsMainteCounterInfoEX29.DevRunningTimeY". This also holds for failures raised by
            // EX282's checks.
            base.CheckValueRange();

	        // Each running time must lie within 0 through 99999999: 0 and 99999999 pass, while -1
	        // (the default) and 100000000 throw. The checks go Y drum, Y developer, then the M and
	        // C pairs, and the first failure ends the method.
	        if (this.OPCDrumRunningTimeY															< 0			||  
	            this.OPCDrumRunningTimeY															> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".OPCDrumRunningTimeY"									    ));
	        }							
	        if (this.DevRunningTimeY																< 0			||  
	            this.DevRunningTimeY																> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DevRunningTimeY"						                ));
	        }							
	        // With OPCDrumRunningTimeY = 10, DevRunningTimeY = 20 and OPCDrumRunningTimeM left at
	        // -1, the Y pair passes and this check throws naming ".OPCDrumRunningTimeM".
	        if (this.OPCDrumRunningTimeM															< 0			||	
	            this.OPCDrumRunningTimeM															> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".OPCDrumRunningTimeM"									    ));
	        }							
	        if (this.DevRunningTimeM																< 0			||
	            this.DevRunningTimeM																> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DevRunningTimeM"						                ));
	        }							
	        if (this.OPCDrumRunningTimeC															< 0			||
	            this.OPCDrumRunningTimeC															> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".OPCDrumRunningTimeC"												)); 
	        }							
	        // This is the last of the six checks; reaching the return means the EX282 checks and
	        // all six running times passed.
	        if (this.DevRunningTimeC																< 0			||
	            this.DevRunningTimeC																> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DevRunningTimeC"					                ));
	        }							
			return	true;
        }

	}
}

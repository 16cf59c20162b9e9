/*
 * Extends clsMainteCounterInfoEX260 with two life-time counters and converts the whole maintenance
 * counter set to and from WebServiceIF.cMainteCounterInfoEX282. ConvertToWebIF builds the web
 * object itself from every inherited and own value. SetFromWebIF lets the base class read the same
 * object first and then copies the extended members. The check methods likewise run the base check
 * first, then a range check that holds each extended counter to 0 through 99999999 and throws
 * BRAVOLIX_ParameterException at the first value outside it. The methods are declared without
 * override and the class lists ICSRCTask again, so interface calls reach these versions, while
 * calls through a clsMainteCounterInfoEX260 variable reach the base ones.
 */
#define GitInfo
#define DllInfo
#define InitLog


using System;


using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// メンテナンスカウンタ情報クラス（拡張282用）
    /// </summary>
	[Serializable]
	public class clsMainteCounterInfoEX282 : clsMainteCounterInfoEX260, ICSRCTask 
	{
		/// <summary>コンストラクタ</summary>
		public clsMainteCounterInfoEX282() 
        {
            // -1 marks both life-time counters as not yet given. CheckValueRange rejects anything
            // below 0, so an instance must receive both values, from a caller or from
            // SetFromWebIF, before its checks pass.
            this._LifeTimeDistance	= -1;
            this._LifeTimePaper	= -1;
		}

        /// <summary>LifeTimeDistance</summary>
		private int _LifeTimeDistance;
        /// <summary>LifeTimeDistance</summary>
		public    int LifeTimeDistance 
        {
			// This is plain storage with no check on assignment; out-of-range values are caught
			// only when CheckValueRange runs.
			get { return this._LifeTimeDistance;}	
			set { this._LifeTimeDistance = value;}	
		}

        /// <summary>LifeTimePaper</summary>
		private int _LifeTimePaper;
        /// <summary>LifeTimePaper</summary>
		public    int LifeTimePaper 
        {
			// As with LifeTimeDistance, any int is accepted here, including the -1 default.
			get { return this._LifeTimePaper;}	
			set { this._LifeTimePaper = value;}	
		}

        #region ICSRCTaskメンバー

        /// <summary>
        /// Webサービス通信用オブジェクトに変換を行います
        /// </summary>
        /// <returns>Webサービス通信用オブジェクト</returns>
        public object ConvertToWebIF()
        {
            // A complete new web object is created on each call without calling the base
            // ConvertToWebIF, so a member added to a base class must also be added here to be
            // sent. The names differ in one place: the web field CounterCycle takes
            // this.PMCounterCycle.
            object WcfIF =
            new BrineRen.ADK.Client.WebServiceIF.cMainteCounterInfoEX282()
					{
                        PMCounter                      = this.PMCounter                     ,
                        Distance                       = this.Distance                      ,
                        CounterCycle                   = this.PMCounterCycle                     ,
                        DistanceCycle                  = this.DistanceCycle                    ,
                        ReceivedDate                   = this.ReceivedDate                  ,
                        ComServerDate                  = this.ComServerDate                 ,
                        MachineDate                    = this.MachineDate                   ,
                        OPCDrumCounterBk               = this.OPCDrumCounterBk              ,
                        OPCDrumCounterY                = this.OPCDrumCounterY               ,
                        OPCDrumCounterM                = this.OPCDrumCounterM               ,
                        OPCDrumCounterC                = this.OPCDrumCounterC               ,
                        OPCDrumRunningTime             = this.OPCDrumRunningTime            ,
                        DevRunningTime                 = this.DevRunningTime                ,
                        DevCounterBk                   = this.DevCounterBk                  ,
                        DevCounterY                    = this.DevCounterY                   ,
                        DevCounterM                    = this.DevCounterM                   ,
                        DevCounterC                    = this.DevCounterC                   ,
                        PMCounterStartDate             = this.PMCounterStartDate            ,
                        OPCDrumCycle                   = this.OPCDrumCycle                  ,
                        DevCycle                       = this.DevCycle                      ,
                        OPCDrumCounterStartDateBk      = this.OPCDrumCounterStartDateBk     ,
                        OPCDrumCounterStartDateY       = this.OPCDrumCounterStartDateY      ,
                        OPCDrumCounterStartDateM       = this.OPCDrumCounterStartDateM      ,
                        OPCDrumCounterStartDateC       = this.OPCDrumCounterStartDateC      ,
                        DevCounterStartDateBk          = this.DevCounterStartDateBk         ,
                        DevCounterStartDateY           = this.DevCounterStartDateY          ,
                        DevCounterStartDateM           = this.DevCounterStartDateM          ,
                        DevCounterStartDateC           = this.DevCounterStartDateC          ,
                        OPCDrumCycleY                  = this.OPCDrumCycleY                 ,
                        DevCycleY                      = this.DevCycleY                     ,
                        OPCDrumCycleM                  = this.OPCDrumCycleM                 ,
                        DevCycleM                      = this.DevCycleM                     ,
                        OPCDrumCycleC                  = this.OPCDrumCycleC                 ,
                        DevCycleC                      = this.DevCycleC                     ,
                        OPCDrumDistanceK               = this.OPCDrumDistanceK              ,
                        OPCDrumDistanceY               = this.OPCDrumDistanceY              ,
                        OPCDrumDistanceM               = this.OPCDrumDistanceM              ,
                        OPCDrumDistanceC               = this.OPCDrumDistanceC              ,
                        DevDistanceK                   = this.DevDistanceK                  ,
                        DevDistanceY                   = this.DevDistanceY                  ,
                        DevDistanceM                   = this.DevDistanceM                  ,
                        DevDistanceC                   = this.DevDistanceC                  ,
                        BeltCleaningBladedistance      = this.BeltCleaningBladedistance     ,
                        DevelopingUnitdistanceK        = this.DevelopingUnitdistanceK       ,
                        DevelopingUnitdistanceY        = this.DevelopingUnitdistanceY       ,
                        DevelopingUnitdistanceM        = this.DevelopingUnitdistanceM       ,
                        DevelopingUnitdistanceC        = this.DevelopingUnitdistanceC       ,
                        SecondTransBeltCleaningBlade   = this.SecondTransBeltCleaningBlade  ,
                        ChargingCoronatimeK            = this.ChargingCoronatimeK           ,
                        ChargingCoronatimeY            = this.ChargingCoronatimeY           ,
                        ChargingCoronatimeM            = this.ChargingCoronatimeM           ,
                        ChargingCoronatimeC            = this.ChargingCoronatimeC           ,
                        FusingWebtime                  = this.FusingWebtime                 ,
                        DustproofFilter                = this.DustproofFilter               ,
                        OzoneFilter                    = this.OzoneFilter                   ,
                        FusingOutHeat                  = this.FusingOutHeat                 ,
                        LifeTimeDistance               = this.LifeTimeDistance              ,
                        LifeTimePaper                  = this.LifeTimePaper                 ,
					};
            // The value is typed as object to match the interface signature; its runtime type is
            // WebServiceIF.cMainteCounterInfoEX282.
            return WcfIF;
        }

        /// <summary>
        /// Webサービス通信用オブジェクトから値設定を行います
        /// </summary>
        /// <param name="objWebIF">Webサービス通信用オブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The base call runs first with the same object, so any member the base also sets ends
            // with the value copied below.
            base.SetFromWebIF(objWebIF);

            // The cast needs the argument to be a WebServiceIF.cMainteCounterInfoEX282 or a
            // subclass of it. Another type throws InvalidCastException here, after the base call
            // has already run.
            WebServiceIF.cMainteCounterInfoEX282 cWebIF = (WebServiceIF.cMainteCounterInfoEX282)objWebIF;

            // Only the extended members are copied here. Members such as PMCounter and the start
            // dates are not assigned in this method and keep whatever the base call left.
            this.OPCDrumCycleY                  = cWebIF.OPCDrumCycleY                  ;
            this.DevCycleY                      = cWebIF.DevCycleY                      ;
            this.OPCDrumCycleM                  = cWebIF.OPCDrumCycleM                  ;
            this.DevCycleM                      = cWebIF.DevCycleM                      ;
            this.OPCDrumCycleC                  = cWebIF.OPCDrumCycleC                  ;
            this.DevCycleC                      = cWebIF.DevCycleC                      ;
            // The distance members use the suffix K where the counter members use Bk, and each
            // name must match the web object exactly.
            this.OPCDrumDistanceK               = cWebIF.OPCDrumDistanceK               ;
            this.OPCDrumDistanceY               = cWebIF.OPCDrumDistanceY               ;
            this.OPCDrumDistanceM               = cWebIF.OPCDrumDistanceM               ;
            this.OPCDrumDistanceC               = cWebIF.OPCDrumDistanceC               ;
            this.DevDistanceK                   = cWebIF.DevDistanceK                   ;
            this.DevDistanceY                   = cWebIF.DevDistanceY                   ;
            this.DevDistanceM                   = cWebIF.DevDistanceM                   ;
            this.DevDistanceC                   = cWebIF.DevDistanceC                   ;
            // Belt and developing-unit distances are read straight from the web object with no
            // conversion. Any int arrives, including negatives, and is checked only later by
            // CheckValueRange.
            this.BeltCleaningBladedistance      = cWebIF.BeltCleaningBladedistance      ;
            this.DevelopingUnitdistanceK        = cWebIF.DevelopingUnitdistanceK        ;
            this.DevelopingUnitdistanceY        = cWebIF.DevelopingUnitdistanceY        ;
            this.DevelopingUnitdistanceM        = cWebIF.DevelopingUnitdistanceM        ;
            this.DevelopingUnitdistanceC        = cWebIF.DevelopingUnitdistanceC        ;
            this.SecondTransBeltCleaningBlade   = cWebIF.SecondTransBeltCleaningBlade   ;
            this.ChargingCoronatimeK            = cWebIF.ChargingCoronatimeK            ;
            this.ChargingCoronatimeY            = cWebIF.ChargingCoronatimeY            ;
            this.ChargingCoronatimeM            = cWebIF.ChargingCoronatimeM            ;
            this.ChargingCoronatimeC            = cWebIF.ChargingCoronatimeC            ;
            this.FusingWebtime                  = cWebIF.FusingWebtime                  ;
            this.DustproofFilter                = cWebIF.DustproofFilter                ;
            this.OzoneFilter                    = cWebIF.OzoneFilter                    ;
            this.FusingOutHeat                  = cWebIF.FusingOutHeat                  ;
            // A web object that carries -1 for these two, the constructor default, is copied as is
            // and then fails CheckValueRange.
            this.LifeTimePaper					= cWebIF.LifeTimePaper					;
            this.LifeTimeDistance				= cWebIF.LifeTimeDistance				;
        }

        /// <summary>登録時のメンバ値チェックを行います</summary>
        /// <returns>常にtrue</returns>
        /// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
        public bool CheckInputItemForCreate()
        {
            // If the base create check throws, the extended checks below never run.
            base.CheckInputItemForCreate();

            // A failed check throws BRAVOLIX_ParameterException, so this method never returns false.
            this.CheckValueRange();

            return true;
        }

        /// <summary>変更時のメンバ値チェックを行います<br/>引数でnull値を許容します</summary>
        /// <returns>常にtrue</returns>
        /// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
        public bool CheckInputItemForSet()
        {
            // Update follows the same order as create. The extended members are ints and have no
            // null case, so update and create check them identically.
            base.CheckInputItemForSet();

            // The extended range check runs only after the base update check succeeds.
            this.CheckValueRange();

            return true;
        }

        #endregion

        /// <summary>メンバの値の範囲チェックを行います</summary>
        /// <returns>常にtrue</returns>
        /// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
        public bool CheckValueRange()
        {
            // The base range check runs first. The messages use GetType().Name, so a failure on a
            // subclass instance names that subclass, as in
            // "clsMainteCounterInfoEX29.OPCDrumCycleY", even for a member checked here.
            base.CheckValueRange();

	        // Each check allows 0 through 99999999 inclusive: 99999999 passes, while 100000000 and
	        // -1 throw. The drum and developer cycles are checked Y, M, C in turn, and the first
	        // failure ends the method.
	        if (this.OPCDrumCycleY																	< 0			||  
	            this.OPCDrumCycleY																	> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".OPCDrumCycleY"																	   ));
	        }							
	        if (this.DevCycleY																		< 0			||  
	            this.DevCycleY																		> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DevCycleY"																		   ));
	        }							
	        if (this.OPCDrumCycleM																	< 0			||  
	            this.OPCDrumCycleM																	> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".OPCDrumCycleM"																	   ));
	        }							
	        if (this.DevCycleM																		< 0			||  
	            this.DevCycleM																		> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DevCycleM"																		   ));
	        }							
	        if (this.OPCDrumCycleC																	< 0			||  
	            this.OPCDrumCycleC																	> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".OPCDrumCycleC"																	   ));
	        }							
	        if (this.DevCycleC																		< 0			||  
	            this.DevCycleC																		> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DevCycleC"																		   ));
	        }							
	        // The drum distances use the same bounds. With OPCDrumDistanceK = 5 and
	        // OPCDrumDistanceY = 100000000, the K check passes and the Y check throws with
	        // ".OPCDrumDistanceY".
	        if (this.OPCDrumDistanceK																< 0			||  
	            this.OPCDrumDistanceK																> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".OPCDrumDistanceK"																	   ));
	        }							
	        if (this.OPCDrumDistanceY																< 0			||  
	            this.OPCDrumDistanceY																> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".OPCDrumDistanceY"																	   ));
	        }							
	        if (this.OPCDrumDistanceM																< 0			||  
	            this.OPCDrumDistanceM																> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".OPCDrumDistanceM"																	   ));
	        }							
	        if (this.OPCDrumDistanceC																< 0			||  
	            this.OPCDrumDistanceC																> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".OPCDrumDistanceC"																	   ));
	        }							
	        // Developer distances follow in K, Y, M, C order under the same bounds.
	        if (this.DevDistanceK																	< 0			||  
	            this.DevDistanceK																	> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DevDistanceK"																		   ));
	        }							
	        if (this.DevDistanceY																	< 0			||  
	            this.DevDistanceY																	> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DevDistanceY"																		   ));
	        }							
	        if (this.DevDistanceM																	< 0			||  
	            this.DevDistanceM																	> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DevDistanceM"																		   ));
	        }							
	        if (this.DevDistanceC																	< 0			||  
	            this.DevDistanceC																	> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DevDistanceC"																		   ));
	        }							
	        // Unit counters without a colour suffix are held to the same 0 to 99999999 range as
	        // the per-colour ones.
	        if (this.BeltCleaningBladedistance														< 0			||  
	            this.BeltCleaningBladedistance														> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".BeltCleaningBladedistance"														)); 
	        }							
	        // Developing-unit distances are checked per colour, K first. This order decides which
	        // member a message names when several are out of range.
	        if (this.DevelopingUnitdistanceK														< 0			||  
	            this.DevelopingUnitdistanceK														> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DevelopingUnitdistanceK"														)); 
	        }							
	        if (this.DevelopingUnitdistanceY														< 0			||  
	            this.DevelopingUnitdistanceY														> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DevelopingUnitdistanceY"														)); 
	        }							
	        if (this.DevelopingUnitdistanceM														< 0			||  
	            this.DevelopingUnitdistanceM														> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DevelopingUnitdistanceM"														)); 
	        }							
	        if (this.DevelopingUnitdistanceC														< 0			||  
	            this.DevelopingUnitdistanceC														> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DevelopingUnitdistanceC"														)); 
	        }							
	        if (this.SecondTransBeltCleaningBlade													< 0			||  
	            this.SecondTransBeltCleaningBlade													> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".SecondTransBeltCleaningBlade"													)); 
	        }							
	        // Charging times are checked per colour in K, Y, M, C order.
	        if (this.ChargingCoronatimeK															< 0			||  
	            this.ChargingCoronatimeK															> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ChargingCoronatimeK"															)); 
	        }							
	        if (this.ChargingCoronatimeY															< 0			||  
	            this.ChargingCoronatimeY															> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ChargingCoronatimeY"															)); 
	        }							
	        if (this.ChargingCoronatimeM															< 0			||  
	            this.ChargingCoronatimeM															> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ChargingCoronatimeM"															)); 
	        }							
	        if (this.ChargingCoronatimeC															< 0			||  
	            this.ChargingCoronatimeC															> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ChargingCoronatimeC"															)); 
	        }							
	        // FusingWebtime and FusingOutHeat are checked apart, with the dust and ozone filters
	        // between them, so when both are out of range the message names FusingWebtime.
	        if (this.FusingWebtime																	< 0			||  
	            this.FusingWebtime																	> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".FusingWebtime"			                                                            )); 
	        }							
	        // No filter counter has a special case; 0 lies within range and passes.
	        if (this.DustproofFilter																< 0			||  
	            this.DustproofFilter																> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DustproofFilter"																   ));
	        }							
	        if (this.OzoneFilter																	< 0			||  
	            this.OzoneFilter																	> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".OzoneFilter"																	   ));
	        }							
	        if (this.FusingOutHeat																	< 0			||  
	            this.FusingOutHeat																	> 99999999)	{
	                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".FusingOutHeat"																	   ));
	        }							
	        // The two members declared in this class come last. Left at the constructor's -1,
	        // LifeTimeDistance throws here with ".LifeTimeDistance" on an instance where only the
	        // inherited members were set.
	        if (this.LifeTimeDistance																< 0			||  
				this.LifeTimeDistance																> 99999999)	{
					throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".LifeTimeDistance"													                ));
			}							
			// LifeTimePaper is checked after LifeTimeDistance, so when both are -1 only the
			// LifeTimeDistance failure is reported.
			if (this.LifeTimePaper																	< 0			||  
				this.LifeTimePaper																	> 99999999)	{
					throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".LifeTimePaper"																    ));
			}							
			// This return is reached only after the base check and every extended check have
			// passed.
			return	true;
        }
	}
}

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// PdM通信結果
    /// </summary>
    public enum enumPdM
    {
        /// <summary>未通信</summary>
        No = 0, 
        /// <summary>直結通信</summary>
        Direct,      
        /// <summary>GPRS通信</summary>
        GPRS,      
        /// <summary>直結＋GPRS通信</summary>
        DirectGPRS,
        /// <summary>DCA通信</summary>
        DCA,
        /// <summary>直結＋DCA通信</summary>
        DirectDCA,      
        /// <summary>GPRS＋DCA通信</summary>
        GPRSDCA,      
        /// <summary>直結＋GPRS＋DCA通信</summary>
        DirectGPRSDCA,
    }
}

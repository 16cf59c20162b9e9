using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// ADKを利用するためのクラス
    /// </summary>
    public partial class BRAVOLIXClientUtility
    {
        /// <summary>
        /// Webサービス
        /// </summary>		
        private BrineRen.ADK.Client.WebServiceIF.Service gWebService;


        /// <summary>
        /// クライアント側のログイン情報
        /// </summary>		
        private ADKLoginInfo gAdkLoginInfo;

        /// <summary>
        /// エラー制御用クラス
        /// </summary>		
        private ExceptionController gExCtrl;
    }
}

namespace BrineRen.ADK.Client
{
    ///--------------------------------------------------------------------------
    /// <summary> 
    /// CSRCタスクのインターフェース
    /// </summary>
    ///--------------------------------------------------------------------------
    interface ICSRCTask
    {
        /// <summary>
        /// Item(BRAVOLIX_ClientADK仕様)の値を WebIF(BRAVOLIX_WEBIF仕様)の値に変換
        /// </summary>
        /// <returns></returns>
        object ConvertToWebIF();

        /// <summary>
        /// Item(BRAVOLIX_ClientADK仕様)の値を WebIF(BRAVOLIX_WEBIF仕様)の値からセット
        /// </summary>
        /// <returns></returns>
        void SetFromWebIF( object objWebIF );

        /// <summary>
        /// 作成要求にて入力が必須となる項目が全て入力されているかを判定
        /// </summary>
        /// <returns>入力されている時true、不足している時はfalse</returns>
        bool CheckInputItemForCreate();

        /// <summary>
        /// 設定要求にて入力が必須となる項目が全て入力されているかを判定
        /// </summary>
        /// <returns>入力されている時true、不足している時はfalse</returns>
        bool CheckInputItemForSet();

        /// <summary>
        /// 入力値が指定の範囲内であるかを判定
        /// </summary>
        /// <returns></returns>
        bool CheckValueRange();
    }
}
//end of file

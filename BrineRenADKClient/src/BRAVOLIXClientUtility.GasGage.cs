/*
 * Fetches the latest gas gauge reading from the ADK web service, either for one device or for a
 * batch of 1 to 1000 devices, and turns each server reply into a clsGasGageInfo. The single-device
 * method puts its argument into a one-element array and calls the batch method. Both paths
 * therefore share the same validation, per-device server calls and error handling. The batch
 * method checks the whole array before it makes any server call. It then fills a result array
 * position by position. Exceptions are logged through LogController and then passed to
 * gExCtrl.ConvertSoapToBRAVOLIX.
 */
using System;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    public partial class BRAVOLIXClientUtility
    {
        /// <summary>
        /// ガス残量自動取得用単回取得用IFの実装
        /// </summary>
        /// <returns>ガス残量情報</returns>
        public clsGasGageInfo KmGetLatestGasGage(clsTargetDevice TargetDevice)
        {
            //戻り値用変数の定義
            clsGasGageInfo[] retValue = null;

            // Any exception that escapes the batch call, including its parameter exceptions, is
            // logged again here against the single device instead of the array.
            try
            {
                //内部で、複数一括取得版を呼び出す
                clsTargetDevice[] TargetDevices = new clsTargetDevice[1];
                TargetDevices[0] = TargetDevice;
                // The batch method returns an array as long as its input, so retValue[0] is this
                // device's reading, or null when the server returned none.
                retValue = KmGetLatestGasGage(TargetDevices);
            }
            catch (Exception ex)
            {
                //エラーログ出力
                LogController.WriteExceptionLogFile("KmGetLatestGasGage", ex, gAdkLoginInfo, TargetDevice);

                //例外のコンバート
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            //戻り値を返す
            return retValue[0];
        }

        /// <summary>
        /// ガス残量自動取得用IFの実装
        /// </summary>
        /// <param name="TargetDevices">デバイスID</param>
        /// <returns>ガス残量情報</returns>
        public clsGasGageInfo[] KmGetLatestGasGage(clsTargetDevice[] TargetDevices)
        {
            //入力フォームのチェック
            if (TargetDevices == null)
            {
                //必須入力チェックエラーの場合
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // arrayの長さについて　1以上千以下
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                //入力パラメータ制限超過の場合
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            //返却される配列を作っておく
            clsGasGageInfo[] Ret = new clsGasGageInfo[TargetDevices.Length];

            // The null and length checks above are outside this try, so their parameter exceptions
            // reach the caller without being logged.
            try
            {
                //入力フォームのチェック
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    // Every device is checked before the first server call, so one invalid entry
                    // stops the batch before any request is sent. A null entry fails here with a
                    // NullReferenceException, which the catch below logs.
                    TargetDevices[i].CheckInputItemForSet();
                }

                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    //入力フォームをWebサービス用のものへと変換
                    BrineRen.ADK.Client.WebServiceIF.cTargetDevice Device
                        = (BrineRen.ADK.Client.WebServiceIF.cTargetDevice)TargetDevices[i].ConvertToWebIF();

                    // One server request is made per device, in input order.
                    BrineRen.ADK.Client.WebServiceIF.cGasGageInfo WSGasGage =
                        gWebService.KmGetLatestGasGage(Device);


                    //nullチェック
                    if (WSGasGage == null)
                    {
                        // A null reply keeps its slot, so Ret[i] stays aligned with
                        // TargetDevices[i].
                        Ret[i] = null;
                    }
                    else
                    {
                        //データをクライアントデータに返還
                        Ret[i] = new clsGasGageInfo();
                        Ret[i].SetFromWebIF(WSGasGage);
                    }
                }
            }
            catch (Exception ex)
            {
                //エラーログ出力
                LogController.WriteExceptionLogFile("KmGetLatestGasGage", ex, gAdkLoginInfo, TargetDevices);

                //例外のコンバート
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Slots not reached before an exception keep their default null.
            return Ret;
        }
    }
}

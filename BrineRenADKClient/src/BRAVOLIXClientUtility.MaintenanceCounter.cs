/*
 * Fetches the latest maintenance counters, either for one device or for a batch of 1 to 1000
 * devices. The single-device method wraps its argument in a one-element array and delegates to the
 * batch method. The batch method validates every device first. It then calls the web service's
 * EX260 maintenance counter method once per device and converts each reply into a
 * clsMainteCounterInfoEX260. That array is returned typed as clsMainteCounterInfo[]. Exceptions
 * are logged and passed to gExCtrl.ConvertSoapToBRAVOLIX.
 */
using System;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
	public partial class BRAVOLIXClientUtility
	{
		/// <summary>
		/// メンテナンスカウンタの取得を行う
		/// </summary>
		/// <param name="TargetDevices">デバイスID</param>
		/// <returns>メンテナンスカウンタ情報</returns>
		public clsMainteCounterInfo KmGetLatestMaintenanceCounter(clsTargetDevice TargetDevice)
		{
			//戻り値用変数の定義
			clsMainteCounterInfo[] retValue = null;

			try
			{
				//内部で、複数一括取得版を呼び出す
				clsTargetDevice[] TargetDevices = new clsTargetDevice[1];
				TargetDevices[0] = TargetDevice;
				// retValue[0] is the EX260 object for the device, seen through the base
				// clsMainteCounterInfo type, or null.
				retValue = KmGetLatestMaintenanceCounter(TargetDevices);
			}
			catch (Exception ex)
			{
				//エラーログ出力
				LogController.WriteExceptionLogFile("KmGetLatestMaintenanceCounter", ex, gAdkLoginInfo, TargetDevice);

				//例外のコンバート
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}

			//戻り値を返す
			return retValue[0];
		}

		/// <summary>
		/// メンテナンスカウンタの取得を行う
		/// </summary>
		/// <param name="TargetDevices">デバイスID</param>
		/// <returns>メンテナンスカウンタ情報</returns>
		public clsMainteCounterInfo[] KmGetLatestMaintenanceCounter(clsTargetDevice[] TargetDevices)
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
			clsMainteCounterInfoEX260[] Ret = new clsMainteCounterInfoEX260[TargetDevices.Length];

			// Ret is created as clsMainteCounterInfoEX260[] but returned as
			// clsMainteCounterInfo[]. Through array covariance, a caller who stores a plain
			// clsMainteCounterInfo into the returned array gets ArrayTypeMismatchException.
			try
			{
				//入力フォームのチェック
				for (int i = 0; i < TargetDevices.Length; i++)
				{
					TargetDevices[i].CheckInputItemForSet();
				}

				// Each device goes to KmGetLatestMaintenanceCounterEX260 on the server, so every
				// non-null entry has the EX260 shape.
				for (int i = 0; i < TargetDevices.Length; i++)
				{
					//入力フォームをWebサービス用のものへと変換
					BrineRen.ADK.Client.WebServiceIF.cTargetDevice Device
						= (BrineRen.ADK.Client.WebServiceIF.cTargetDevice)TargetDevices[i].ConvertToWebIF();

					//ADK サーバから対象製品の直近の累積値情報を取得
					BrineRen.ADK.Client.WebServiceIF.cMainteCounterInfoEX260 WSCounter =
						gWebService.KmGetLatestMaintenanceCounterEX260(Device);

					//nullチェック
					if (WSCounter == null)
					{
						// A null reply keeps a null slot at the device's index.
						Ret[i] = null;
					}
					else
					{
						//データをクライアントデータに返還
						Ret[i] = new clsMainteCounterInfoEX260();
						Ret[i].SetFromWebIF(WSCounter);
					}
				}
			}
			catch (Exception ex)
			{
				//エラーログ出力
				LogController.WriteExceptionLogFile("KmGetLatestMaintenanceCounter", ex, gAdkLoginInfo, TargetDevices);

				//例外のコンバート
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}

			// The returned array matches the input length and order.
			return Ret;
		}
	}
}

/*
 * Fetches the latest paper sensor counter for a single device. It wraps the device in a
 * one-element array, calls the batch overload KmGetLatestPaperSensorCounter and returns its first
 * element. Exceptions are logged against the device and passed to gExCtrl.ConvertSoapToBRAVOLIX.
 */
using System;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
	public partial class BRAVOLIXClientUtility
	{
		/// <summary>
		/// ペーパーセンサカウンタ の取得を行う
		/// </summary>
		/// <param name="TargetDevices">デバイスID</param>
		/// <returns>ペーパーセンサカウンタ情報</returns>
		public clsPaperSensorInfo KmGetLatestPaperSensorCounter(clsTargetDevice TargetDevice)
		{
			//戻り値用変数の定義
			clsPaperSensorInfo[] retValue = null;

			try
			{
				//内部で、複数一括取得版を呼び出す
				clsTargetDevice[] TargetDevices = new clsTargetDevice[1];
				TargetDevices[0] = TargetDevice;
				retValue = KmGetLatestPaperSensorCounter(TargetDevices);
			}
			catch (Exception ex)
			{
				//エラーログ出力
				LogController.WriteExceptionLogFile("KmGetLatestPaperSensorCounter", ex, gAdkLoginInfo, TargetDevice);

				//例外のコンバート
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}

			//戻り値を返す
			return retValue[0];
		}
	}
}

/*
 * Holds paper volume statistics for one device and converts them to and from
 * cPaperVolumeStatisticsDevice. It keeps a center code, a device ID and a nested clsPaperVolume.
 * Both conversions copy the two strings directly and hand the nested volume to its own
 * ConvertToWebIF or SetFromWebIF, skipping it when null. CheckValueRange checks the device ID
 * length and then the volume's own check, and the CheckInputItem methods only delegate to it.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// ペーパーボリューム統計情報(機器単位).
    /// </summary>
    [Serializable]
    public class clsPaperVolumeStatisticsDevice : ICSRCTask
    {
         /// <summary>
        /// 置局コード.
        /// </summary>
        private string _CenterID;

        /// <summary>
        /// 機器ID.
        /// </summary>
        private string _DeviceID;
        /// <summary>
        /// ペーパーボリューム情報.
        /// </summary>
        private clsPaperVolume _Volume;

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public clsPaperVolumeStatisticsDevice()
        {

        }

        /// <summary>
        /// 置局コード.
        /// </summary>
        public string CenterID
        {
            get
            {
                return _CenterID;
            }

            set
            {
                _CenterID = value;
            }
        }

        /// <summary>
        /// 機器ID.
        /// </summary>
        public string DeviceID
        {
            get
            {
                return _DeviceID;
            }

            set
            {
                _DeviceID = value;
            }
        }

        /// <summary>
        /// ペーパーボリューム情報.
        /// </summary>
        public clsPaperVolume Volume
        {
            get
            {
                return _Volume;
            }

            set
            {
                _Volume = value;
            }
        }

        #region ICSRCTask メンバ

        /// <summary>
        /// クリエイトタスクを返送.
        /// </summary>
        /// <returns>作成したタスク</returns>
        public object ConvertToWebIF()
        {
            // 出力情報のペーパーボリューム情報のメンバーを作成しcPaperVolumeStatisticsDevice型のインスタンスを作成
            WebServiceIF.cPaperVolumeStatisticsDevice objPaperVolumeStatisticsDevice = new WebServiceIF.cPaperVolumeStatisticsDevice();

            // Conversion does no checking of its own; CheckValueRange is a separate call, so null
            // or overlong strings are passed on as they are.
            objPaperVolumeStatisticsDevice.CenterID = this.CenterID;

            objPaperVolumeStatisticsDevice.DeviceID = this.DeviceID;

            if (this.Volume != null)
            {
                // ConvertToWebIF returns object, so the cast restores cPaperVolume. A null Volume
                // leaves the web field unassigned.
                objPaperVolumeStatisticsDevice.Volume = (WebServiceIF.cPaperVolume)this.Volume.ConvertToWebIF();
            }

            //WebIFオブジェクトを返します。
            return objPaperVolumeStatisticsDevice;

        }
        /// <summary>
        /// メンバの出力.
        /// </summary>
        /// <param name="objWebIF">WebServiceIF.cPaperVolumeStatisticsDevice型のオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws InvalidCastException for another type, and a null objWebIF throws
            // NullReferenceException on the next line.
            WebServiceIF.cPaperVolumeStatisticsDevice src = (WebServiceIF.cPaperVolumeStatisticsDevice)objWebIF;
            // 出力情報のペーパーボリューム情報のメンバーを作成しclsPaperVolumeStatisticsDevice型のインスタンスを作成
            this.CenterID = src.CenterID;
            this.DeviceID = src.DeviceID;
            if (src.Volume != null)
            {
                // A fresh clsPaperVolume is built on each call, so an earlier Volume object is
                // replaced rather than filled in.
                this.Volume = new clsPaperVolume();
                this.Volume.SetFromWebIF(src.Volume);
            }
            else
            {
                // A null source volume clears the local one, so after the call Volume matches the
                // web data.
                this.Volume = null;
            }
        }

        /// <summary>
        /// レンジ関数（Create用）.
        /// </summary>
        /// <returns>常にtrue</returns>
        public bool CheckInputItemForCreate()
        {
            // パラメーターをチェックし異常な場合は内部的にエラー情報を作成の上例外をスロー
            this.CheckValueRange();
            // パラメーターに異常がない場合は常にtrueを返します。
            return true;
        }

        /// <summary>
        /// レンジ関数（Set用）.
        /// </summary>
        /// <returns>常にtrue</returns>
        public bool CheckInputItemForSet()
        {
            // パラメーターをチェックし異常な場合は内部的にエラー情報を作成の上例外をスロー
            this.CheckValueRange();
            // パラメーターに異常がない場合は常にtrueを返します。
            return true;
        }

        /// <summary>
        /// 入力チェック関数.
        /// </summary>
        /// <returns>常にtrue</returns>
        public bool CheckValueRange()
        {
            #region "機器IDのチェック"
            // DeviceID is optional: null passes, but a set value must be 1 to 42 characters, so ""
            // and a 43-character ID both throw. CenterID is never checked.
            if (this.DeviceID != null)
            {
                if (DeviceID.Length < 1 || DeviceID.Length > 42)
                {
                    // 呼出した関数名(GetType().Name)とそのパラメーター値(DeviceID)で例外を作成し、スローします.
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".DeviceID");
                }
            }
            #endregion

            #region "ペーパーボリューム情報のチェック"
            if (this.Volume != null)
            {
                // Any range failure inside the volume throws from its own check and ends this one.
                Volume.CheckValueRange();
            }
            #endregion
            return true; 

        }
        #endregion ICSRCTask メンバ
    }
}

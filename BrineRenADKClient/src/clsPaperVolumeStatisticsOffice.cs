/*
 * Holds paper volume statistics for one office and converts them to and from
 * cPaperVolumeStatisticsOffice. It keeps a center code, office type, office ID and name, and a
 * nested clsPaperVolume. Conversion copies the strings directly, maps the office type between the
 * local and web enums by numeric value, and delegates the volume to its own methods when it is not
 * null. CheckValueRange checks the office ID and name lengths and the volume. Both CheckInputItem
 * methods just call it, and clsPaperVolumeStatisticsOfficeEX260 builds on these checks.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// ペーパーボリューム統計情報(事業所単位).
    /// </summary>
    [Serializable]
    public class clsPaperVolumeStatisticsOffice : ICSRCTask
    {
        /// <summary>
        /// 置局コード.
        /// </summary>
        private string _CenterID;
        /// <summary>
        /// 事業タイプ.
        /// </summary>
        private enumOfficeType _Type;
        /// <summary>
        /// 事業所ID.
        /// </summary>
        private string _OfficeID;
        /// <summary>
        /// 事業所名.
        /// </summary>
        private string _OfficeName;
        /// <summary>
        /// ペーパーボリューム情報.
        /// </summary>
        private clsPaperVolume _Volume;

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public clsPaperVolumeStatisticsOffice()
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
        /// 事業タイプ.
        /// </summary>
        public enumOfficeType Type
        {
            get
            {
                return _Type;
            }

            set
            {
                _Type = value;
            }
        }

        /// <summary>
        /// 事業所ID.
        /// </summary>
        public string OfficeID
        {
            get
            {
                return _OfficeID;
            }

            set
            {
                _OfficeID = value;
            }
        }

        /// <summary>
        /// 事業所名.
        /// </summary>
        public string OfficeName
        {
            get
            {
                return _OfficeName;
            }

            set
            {
                _OfficeName = value;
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
            // 出力情報のペーパーボリューム情報のメンバーを作成しcPaperVolumeStatisticsOffice型のインスタンスを作成
            WebServiceIF.cPaperVolumeStatisticsOffice objPaperStatisticsOffice = new WebServiceIF.cPaperVolumeStatisticsOffice();

            objPaperStatisticsOffice.CenterID = this.CenterID;

            // The enum cast keeps the numeric value, so enumOfficeType and eOfficeType must give
            // the same numbers to the same office types.
            objPaperStatisticsOffice.Type = (WebServiceIF.eOfficeType)this.Type;

            objPaperStatisticsOffice.OfficeID = this.OfficeID;

            objPaperStatisticsOffice.OfficeName = this.OfficeName;

            if (this.Volume != null)
            {
                // A null Volume is skipped, leaving the web field unassigned.
                objPaperStatisticsOffice.Volume = (WebServiceIF.cPaperVolume)this.Volume.ConvertToWebIF();
            }

            //メンバをWebIF.cPaperVolumeStatisticsOffice型のオブジェクトにセットします。
            return objPaperStatisticsOffice;
        }
        /// <summary>
        /// メンバの出力.
        /// </summary>
        /// <param name="objWebIF">ペーパーボリューム統計情報のメンバ</param>
        public void SetFromWebIF(object objWebIF)
        {
            // 出力情報のペーパーボリューム情報のメンバーを作成しclsPaperVolumeStatisticsOffice型のインスタンスを作成
            WebServiceIF.cPaperVolumeStatisticsOffice src = (WebServiceIF.cPaperVolumeStatisticsOffice)objWebIF;

            // The cast above throws InvalidCastException for another type, and a null objWebIF
            // fails here with NullReferenceException.
            this.CenterID = src.CenterID;
            this.Type = (enumOfficeType)src.Type;
            this.OfficeID = src.OfficeID;
            this.OfficeName = src.OfficeName;
            if (src.Volume != null)
            {
                // Each call builds a fresh clsPaperVolume that replaces any earlier one, and a
                // null source volume sets Volume to null, so repeated calls never mix old and new
                // data.
                this.Volume = new clsPaperVolume();
                this.Volume.SetFromWebIF(src.Volume);
            }
            else
            {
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
            #region "事業所情報のチェック"
            // Unlike clsDeviceStatusStatisticsOffice, this check accepts a null OfficeID. A set
            // one must be 1 to 15 characters, so "" and a 16-character ID throw.
            if (this.OfficeID != null)
            {
                if (OfficeID.Length < 1 || OfficeID.Length > 15)
                {
                    // 呼出した関数名(GetType().Name)とそのパラメーター値(OfficeID)で例外を作成し、スローします.
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".OfficeID");
                }
            }
            if (this.OfficeName != null)
            {
                // The name follows the same optional rule with limits 1 and 50: null passes, and
                // "" or 51 characters throw.
                if (this.OfficeName.Length < 1 || this.OfficeName.Length > 50)
                {
                    // 呼出した関数名(GetType().Name)とそのパラメーター値(OfficeName)で例外を作成し、スローします.
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".OfficeName");
                }
            }
            #endregion
            #region "ペーパーボリューム情報のチェック"
            if (this.Volume != null)
            {
                // The volume's own check throws on its first bad value and stops this one.
                // CenterID and Type are not checked.
                Volume.CheckValueRange();
            }
            #endregion
            // Reaching here means every check passed; each failure leaves by exception, so the
            // result is always true.
            return true; 
        }
        #endregion ICSRCTask メンバ
    }
}

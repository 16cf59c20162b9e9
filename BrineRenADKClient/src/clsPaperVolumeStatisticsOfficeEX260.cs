/*
 * Adds product information (clsProductID) to the office paper volume statistics and converts it to
 * and from cPaperVolumeStatisticsOfficeEX260. ConvertToWebIF copies every field itself rather than
 * calling the base method, so the result is the derived web type. Because the class lists
 * ICSRCTask again, calls through the interface reach these methods. Calls through a
 * clsPaperVolumeStatisticsOffice reference reach the base ones and leave Product out. The
 * CheckInputItem methods run the base checks twice, once through the base CheckInputItem method
 * and once through CheckValueRange; the checks only read fields.
 */
using System;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// ペーパーボリューム統計情報(事業所単位)(EX260)クラス .
    /// </summary>
    [Serializable]
    public class clsPaperVolumeStatisticsOfficeEX260 : clsPaperVolumeStatisticsOffice, ICSRCTask
    {
        /// <summary>
        /// 機器機種情報
        /// </summary>
        private clsProductID _Product;

        /// <summary>
        /// 機器機種情報
        /// </summary>
        public clsProductID Product
        {
            get
            {
                return _Product;
            }

            set
            {
                _Product = value;
            }
        }

        /// <summary>
        ///  コンストラクタ .
        /// </summary>
        public clsPaperVolumeStatisticsOfficeEX260()
        {
            // null means no product information, and each method here skips Product when it is
            // null.
            _Product = null;
        }

        #region ICSRCTask メンバ

        /// <summary>
        /// クリエイトタスクを返送.
        /// </summary>
        /// <returns>作成したタスク</returns>
        public object ConvertToWebIF()
        {
            // 出力情報のペーパーボリューム情報のメンバーを作成しcPaperVolumeStatisticsOfficeEX260型のインスタンスを作成
            WebServiceIF.cPaperVolumeStatisticsOfficeEX260 objPaperStatisticsOffice = new WebServiceIF.cPaperVolumeStatisticsOfficeEX260();

            objPaperStatisticsOffice.CenterID = this.CenterID;

            objPaperStatisticsOffice.Type = (WebServiceIF.eOfficeType)this.Type;

            objPaperStatisticsOffice.OfficeID = this.OfficeID;

            objPaperStatisticsOffice.OfficeName = this.OfficeName;

            if (this.Product != null)
            {
                // Product is converted by its own ConvertToWebIF, and only when it is set; a null
                // Product leaves the web field unassigned.
                objPaperStatisticsOffice.Product = (WebServiceIF.cProductID)this.Product.ConvertToWebIF();
            }

            if (this.Volume != null)
            {
                objPaperStatisticsOffice.Volume = (WebServiceIF.cPaperVolume)this.Volume.ConvertToWebIF();
            }

            //メンバをWebIF.cPaperVolumeStatisticsOfficeEX260型のオブジェクトにセットします。
            return objPaperStatisticsOffice;
        }

        /// <summary>
        /// メンバの出力.
        /// </summary>
        /// <param name="objWebIF">ペーパーボリューム統計情報(のメンバー</param>
        public void SetFromWebIF(object objWebIF)
        {
            // 出力情報のペーパーボリューム情報のメンバーを作成しclsPaperVolumeStatisticsOffice型のインスタンスを作成
            WebServiceIF.cPaperVolumeStatisticsOfficeEX260 src = (WebServiceIF.cPaperVolumeStatisticsOfficeEX260)objWebIF;

            // objWebIF must be a cPaperVolumeStatisticsOfficeEX260; a base
            // cPaperVolumeStatisticsOffice throws InvalidCastException at the cast above.
            this.CenterID = src.CenterID;
            this.Type = (enumOfficeType)src.Type;
            this.OfficeID = src.OfficeID;
            this.OfficeName = src.OfficeName;
            if (src.Volume != null)
            {
                this.Volume = new clsPaperVolume();
                this.Volume.SetFromWebIF(src.Volume);
            }
            else
            {
                this.Volume = null;
            }
            // Unlike Volume, a null source Product does not clear the current one, so a Product
            // set earlier stays after this call.
            if (src.Product != null)
            {
                this.Product = new clsProductID();
                this.Product.SetFromWebIF(src.Product);
            }
        }

        /// <summary>
        /// レンジ関数（Create用）.
        /// </summary>
        /// <returns>常にtrue</returns>
        public bool CheckInputItemForCreate()
        {
            // パラメーターをチェックし異常な場合は内部的にエラー情報を作成の上例外をスロー
            base.CheckInputItemForCreate();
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
            base.CheckInputItemForSet();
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
            // パラメーターをチェックし異常な場合は内部的にエラー情報を作成の上例外をスロー
            base.CheckValueRange();

            #region "機器機種情報のチェック"
            
            // 機器機種情報のチェック
            if(this.Product != null)
            {
                // Product failures throw from its own check, which runs only after the base checks
                // on office ID, name and volume have passed.
                Product.CheckValueRange();
            }

            #endregion

            //すべて正常ならtrueを返します。
            return true;
        }

        #endregion ICSRCTask メンバ
    }
}

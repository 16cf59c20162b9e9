/*
 * Holds an ID and display name for an organization entry and maps them to and from
 * cWWRSPFOrganizationInfo. clsWWRSPFTempDeviceInfo nests it and calls its ConvertToWebIF,
 * SetFromWebIF and CheckValueRange directly. Both fields are optional: null skips a field's check,
 * otherwise ID must be 1 to 8 characters and Name 1 to 50.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// WWRSPF団体代行IDクラス
    /// </summary>
    [Serializable]
    public class clsWWRSPFOrganizationInfo : ICSRCTask
    {

        #region プロパティ
        private string _ID;
        /// <summary>
        /// 団体代行ID
        /// </summary>
        public string ID { get { return _ID; } set { _ID = value; } }

        private string _Name;
        /// <summary>
        /// 団体代行名称
        /// </summary>
        public string Name { get { return _Name; } set { _Name = value; } }
        #endregion

        #region CTOR

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public clsWWRSPFOrganizationInfo()
        {
            // Null defaults mean a new instance passes both input checks without any values.
            this.ID = null;
            this.Name = null;
        }

        #endregion

        #region ICSRCTaskメンバ

        /// <summary>
        /// WebIFに渡す型に変換
        /// </summary>
        /// <returns></returns>
        public object ConvertToWebIF()
        {
            cWWRSPFOrganizationInfo obj = new cWWRSPFOrganizationInfo()
            {
                ID = this.ID,
                Name = this.Name
            };
            return obj;
        }

        /// <summary>
        /// WebIFから渡された型からセットする
        /// </summary>
        /// <param name="objWebIF"></param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws InvalidCastException for other types; the nested call from
            // clsWWRSPFTempDeviceInfo passes only non-null values.
            cWWRSPFOrganizationInfo obj = (cWWRSPFOrganizationInfo)objWebIF;
            this.ID = obj.ID;
            this.Name = obj.Name;
        }

        /// <summary>
        /// 作成時に入力が必要な項目が入力されているか、
        /// 指定した値で正しい値がセットされているかをチェック
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            // 項目の値をチェック
            this.CheckValueRange();

            // No required fields here, so create and set share the same range check.
            return true;
        }

        /// <summary>
        /// 設定変更時に入力が必要な項目が入力されているか、
        /// 指定した値で正しい値がセットされているかをチェック
        /// </summary>
        public bool CheckInputItemForSet()
        {
            // 項目の値をチェック
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// セットされた項目の値の範囲をチェック
        /// </summary>
        public bool CheckValueRange()
        {
            //団体代行ID
            if (this.ID != null)
            {
                // Example: an empty or 9-character ID throws; 8 characters pass.
                if (this.ID.Length < 1 || this.ID.Length > 8)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ID");
                }
            }
            //団体代行名称
            if (this.Name != null)
            {
                // Same pattern with a 50-character ceiling; 51 throws.
                if (this.Name.Length < 1 || this.Name.Length > 50)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Name");
                }
            }
            return true;
        }

        #endregion


    }
}

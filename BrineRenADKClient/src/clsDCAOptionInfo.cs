/*
 * Describes one option with an index, a name, an option type and a status, and converts it to and
 * from cDCAOptionInfo with the enum values mapped by number. Its declaration lists no ICSRCTask,
 * although it has the same conversion and check methods as the classes that do.
 * CheckInputItemForCreate runs only CheckValueRange, while CheckInputItemForSet first requires a
 * Name and a selected Status. CheckValueRange requires a positive Index and limits Name to 50
 * characters; Type is never checked.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary OptionValue="NOTSELECTED, YESNO, COMBOBOX, CHARACTER">
    /// オプション区分
    /// </summary>
    [Serializable]
    public class clsDCAOptionInfo
    {
        #region member variable

        /// <summary>オプションインデックス</summary>
        private int _Index;

        /// <summary>オプション名称</summary>
        private string _Name;

        /// <summary>オプションタイプ</summary>
        private enumDCAOptionType _Type;

        /// <summary>ステータス</summary>
        private enumOptionStatus _Status;

        #endregion member variable

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDCAOptionInfo()
        {
            // Index stays 0 and Name stays null. A default object therefore fails CheckValueRange
            // on Index, and with it both input checks, until a positive index is assigned.
            this._Type = enumDCAOptionType.NOTSELECTED;
            this._Status = enumOptionStatus.NOTSELECTED;
        }

        #endregion Constructor

        #region public member variable

        /// <summary>
        /// オプションインデックス
        /// </summary>
        public int Index
        {
            get { return this._Index; }
            set { this._Index = value; }
        }

        /// <summary>
        /// オプション名称
        /// </summary>
        public string Name
        {
            get { return this._Name; }
            set { this._Name = value; }
        }

        /// <summary>
        /// オプションタイプ
        /// </summary>
        public enumDCAOptionType Type
        {
            get { return this._Type; }
            set { this._Type = value; }
        }

        /// <summary>
        /// ステータス
        /// </summary>
        public enumOptionStatus Status
        {
            get { return this._Status; }
            set { this._Status = value; }
        }

        #endregion public member variable

        #region public method

        /// <summary>
        /// クライアントADKのデータをWebサービスIFのデータにコンバートする。
        /// </summary>
        /// <returns>変換後のWebサービスIFのデータ</returns>
        public object ConvertToWebIF()
        {
            // Both enum casts copy the numeric value, so enumDCAOptionType and eDCAOptionType, and
            // enumOptionStatus and eOptionStatus, must line up by value.
            return new cDCAOptionInfo()
            {
                Index = this.Index,
                Name = this.Name,
                Type = (eDCAOptionType)this.Type,
                Status = (eOptionStatus)this.Status,
            };
        }

        /// <summary>
        /// Webサービスのデータをクライアントのデータにコンバートする。
        /// </summary>
        /// <param name="objWebIF">変換するWebサービスデータ</param>
        public void SetFromWebIF(object objWebIF)
        {
            cDCAOptionInfo webIF = (cDCAOptionInfo)objWebIF;

            this.Index = webIF.Index;
            this.Name = webIF.Name;
            this.Type = (enumDCAOptionType)webIF.Type;
            // Enum casts do not validate, so an interface value with no matching client member is
            // stored unchanged.
            this.Status = (enumOptionStatus)webIF.Status;
        }

        /// <summary>
        /// Create項目の入力値チェック。
        /// </summary>
        /// <returns>
        ///   <c>true</c> パラメータが有効な場合;
        ///   <c>false</c> パラメータ無効
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメータ例外</exception>
        public bool CheckInputItemForCreate()
        {
            // 有効範囲チェック
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// Set項目の入力値チェック。
        /// </summary>
        /// <returns>
        ///   <c>true</c> パラメータが有効な場合;
        ///   <c>false</c> パラメータ無効
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメータ例外</exception>
        public bool CheckInputItemForSet()
        {
            // 必須項目のチェック
            if (this.Name == null || this.Status == enumOptionStatus.NOTSELECTED)
            {
                // A null Name and an unselected Status share one message naming only the class.
                // This test runs before the range check, so Set reports a missing field first.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 +
                    this.GetType().Name);
            }

            // 有効範囲チェック
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// 有効範囲チェック。
        /// 範囲外の場合、BRAVOLIX_ParameterException例外
        /// </summary>
        /// <returns>
        /// 	<c>true</c> 正常;
        /// 	<c>false</c> 範囲外の場合
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメータ例外</exception>
        public bool CheckValueRange()
        {
            // 有効値チェック

            // オプションインデックス
            if (this.Index <= 0)
            {
                // Index must be 1 or more. Both 0, the default, and any negative value throw with
                // ".Index" appended. Because this test runs before the Name test, a bad Index is
                // reported first.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 +
                    this.GetType().Name + ".Index");
            }

            // オプション名称
            if (this.Name != null)
            {
                // 文字数チェック
                if (Name.Length < 0 || Name.Length > 50)
                {
                    // はみ出ていたらエラー
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 +
                        this.GetType().Name + ".Name");
                }
            }

            // Example: Index 3 with a 50-character Name passes, and a 51-character Name throws
            // with ".Name". An empty or null Name passes here, and Status is not examined.
            return true;
        }

        #endregion public method
    }
}

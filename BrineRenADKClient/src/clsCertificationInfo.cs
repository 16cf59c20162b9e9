/*
 * Holds thirteen string fields as a serializable client object and converts them to and from the
 * web-service type cCertificationInfo, which uses the same property names. ConvertToWebIF builds a
 * new cCertificationInfo by copying every property, and SetFromWebIF copies every property back
 * from one, so a round trip through both leaves the values unchanged. The constructor sets every
 * field to an empty string, so a new instance holds no null until a setter or SetFromWebIF assigns
 * one. CheckInputItemForCreate and CheckInputItemForSet both call CheckValueRange, which examines
 * no field and returns true, so both report success for any values.
 */
using BrineRen.ADK.Client.WebServiceIF;
using System;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// クライアント用クラス「clsCertificationInfo」
    /// </summary>
    [Serializable]
    public class clsCertificationInfo: ICSRCTask
    {
        /// <summary>
        /// ライセンスコード
        /// </summary>
        private string _LicenseCode;
        /// <summary>
        /// Each property here is a plain wrapper over its backing field: the setter stores any
        /// string, including null or empty, and nothing is checked at assignment time.
        /// </summary>
        public string LicenseCode
        {
            get { return _LicenseCode; }
            set { _LicenseCode = value; }
        }

        /// <summary>
        /// 管理コード
        /// </summary>
        private string _AdminCode;
        public string AdminCode
        {
            get { return _AdminCode; }
            set { _AdminCode = value; }
        }

        /// <summary>
        /// 契約会社名
        /// </summary>
        private string _CorporateName;
        public string CorporateName
        {
            get { return _CorporateName; }
            set { _CorporateName = value; }
        }

        /// <summary>
        /// 契約会社部署名
        /// </summary>
        private string _DepartmentName;
        public string DepartmentName
        {
            get { return _DepartmentName; }
            set { _DepartmentName = value; }
        }

        /// <summary>
        /// 契約会社所在地（郵便番号）
        /// </summary>
        private string _PostalCode;
        public string PostalCode
        {
            get { return _PostalCode; }
            set { _PostalCode = value; }
        }

        /// <summary>
        /// 契約会社所在地（住所）
        /// </summary>
        private string _Address;
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        /// <summary>
        /// 契約担当者氏名
        /// </summary>
        private string _PersonName;
        public string PersonName
        {
            get { return _PersonName; }
            set { _PersonName = value; }
        }

        /// <summary>
        /// 契約担当者メールアドレス
        /// </summary>
        private string _PersonEmailAddress;
        public string PersonEmailAddress
        {
            get { return _PersonEmailAddress; }
            set { _PersonEmailAddress = value; }
        }

        /// <summary>
        /// 契約担当者電話番号
        /// </summary>
        private string _PersonTelephoneNumber;
        public string PersonTelephoneNumber
        {
            get { return _PersonTelephoneNumber; }
            set { _PersonTelephoneNumber = value; }
        }

        /// <summary>
        /// 契約担当者代表者氏名
        /// </summary>
        private string _RepresentName;
        public string RepresentName
        {
            get { return _RepresentName; }
            set { _RepresentName = value; }
        }

        /// <summary>
        /// 契約担当者代表者メールアドレス
        /// </summary>
        private string _RepresentEmailAddress;
        public string RepresentEmailAddress
        {
            get { return _RepresentEmailAddress; }
            set { _RepresentEmailAddress = value; }
        }

        /// <summary>
        /// 契約担当者代表者電話番号
        /// </summary>
        private string _RepresentTelephoneNumber;
        public string RepresentTelephoneNumber
        {
            get { return _RepresentTelephoneNumber; }
            set { _RepresentTelephoneNumber = value; }
        }

        /// <summary>
        /// WebdavサーバアドレスURL
        /// </summary>
        private string _WebdavServerAddress;
        public string WebdavServerAddress
        {
            get { return _WebdavServerAddress; }
            set { _WebdavServerAddress = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsCertificationInfo()
        {
            // Starting from empty strings makes every property usable as a string at once; for
            // example LicenseCode.Length is 0 on a new instance instead of throwing
            // NullReferenceException.
            _LicenseCode = string.Empty;
            _AdminCode = string.Empty;
            _CorporateName = string.Empty;
            _DepartmentName = string.Empty;
            _PostalCode = string.Empty;
            _Address = string.Empty;
            _PersonName = string.Empty;
            _PersonEmailAddress = string.Empty;
            _PersonTelephoneNumber = string.Empty;
            _RepresentName = string.Empty;
            _RepresentEmailAddress = string.Empty;
            _RepresentTelephoneNumber = string.Empty;
            _WebdavServerAddress = string.Empty;
        }


        /// <summary>
        /// WebIF用オブジェクトに変換する
        /// </summary>
        /// <returns>WebIF用オブジェクト</returns>
        public object ConvertToWebIF()
        { 
            // A new web object is built on every call and the thirteen properties are copied by
            // name; the result is typed as object, so callers cast it to cCertificationInfo before
            // use.
            return new cCertificationInfo()
            {
                // 契約情報
                LicenseCode = this.LicenseCode,
                AdminCode = this.AdminCode,
                CorporateName = this.CorporateName,
                DepartmentName = this.DepartmentName,
                PostalCode = this.PostalCode,
                Address = this.Address,
                PersonName = this.PersonName,
                PersonEmailAddress = this.PersonEmailAddress,
                PersonTelephoneNumber = this.PersonTelephoneNumber,
                RepresentName = this.RepresentName,
                RepresentEmailAddress = this.RepresentEmailAddress,
                RepresentTelephoneNumber = this.RepresentTelephoneNumber,
                WebdavServerAddress = this.WebdavServerAddress
            };
        }

        /// <summary>
        /// WebIF用オブジェクトから格納する
        /// </summary>
        /// <param name="objWebIF">WebIF用オブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The argument must be a cCertificationInfo: any other type makes this cast throw
            // InvalidCastException, and null passes the cast but makes the first property read
            // below throw NullReferenceException.
            cCertificationInfo objConvert = (cCertificationInfo)objWebIF;

            // 契約情報
            this.LicenseCode = objConvert.LicenseCode;
            // Values are copied as they arrive, so a null field on the web object becomes null
            // here and replaces the empty string the constructor set.
            this.AdminCode = objConvert.AdminCode;
            this.CorporateName = objConvert.CorporateName;
            this.DepartmentName = objConvert.DepartmentName;
            this.PostalCode = objConvert.PostalCode;
            this.Address = objConvert.Address;
            this.PersonName = objConvert.PersonName;
            this.PersonEmailAddress = objConvert.PersonEmailAddress;
            this.PersonTelephoneNumber = objConvert.PersonTelephoneNumber;
            this.RepresentName = objConvert.RepresentName;
            this.RepresentEmailAddress = objConvert.RepresentEmailAddress;
            this.RepresentTelephoneNumber = objConvert.RepresentTelephoneNumber;
            this.WebdavServerAddress = objConvert.WebdavServerAddress;
        }

        /// <summary>
        /// データ生成用引数の必須チェックを行う
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            // 桁数超過チェック
            CheckValueRange();

            // 正常
            return true;
        }

        /// <summary>
        /// データ設定用引数の必須チェックを行う
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForSet()
        {
            // 桁数超過チェック
            CheckValueRange();

            // 正常
            return true;
        }

        /// <summary>
        /// 値制限チェック
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// 桁数超過した場合は例外を発行する
        /// </remarks>
        public bool CheckValueRange()
        {
            // 正常
            return true;
        }
    }
}

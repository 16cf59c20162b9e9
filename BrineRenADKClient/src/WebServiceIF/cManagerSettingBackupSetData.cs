using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace BrineRen.ADK.Client.WebServiceIF
{
    /// <summary>
    ///  管理者設定値バックアップ・セットファイルアップロードの実行に必要な情報データ
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cManagerSettingBackupSetData
    {
        private string encryptionPasswordField;

        private string loginPasswordField;

        private string loginUserNameField;

        private string portNoField;

        private string processSettingField;

        private string serverAddressField;

        private string serverFolderNameField;

        /// <remarks />
        public string ProcessSetting
        {
            get { return processSettingField; }
            set { processSettingField = value; }
        }

        /// <remarks />
        public string EncryptionPassword
        {
            get { return encryptionPasswordField; }
            set { encryptionPasswordField = value; }
        }

        /// <remarks />
        public string ServerFolderName
        {
            get { return serverFolderNameField; }
            set { serverFolderNameField = value; }
        }

        /// <remarks />
        public string ServerAddress
        {
            get { return serverAddressField; }
            set { serverAddressField = value; }
        }

        /// <remarks />
        public string PortNo
        {
            get { return portNoField; }
            set { portNoField = value; }
        }

        /// <remarks />
        public string LoginUserName
        {
            get { return loginUserNameField; }
            set { loginUserNameField = value; }
        }

        /// <remarks />
        public string LoginPassword
        {
            get { return loginPasswordField; }
            set { loginPasswordField = value; }
        }
        private string sSLUseFlgField;
        /// <remarks />
        public string SSLUseFlg
        {
            get { return sSLUseFlgField; }
            set { sSLUseFlgField = value; }
        }
    }
}

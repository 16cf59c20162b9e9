/*
 * Client calls for the system-level operations of the BrineRen web interface: connection checks,
 * login and logout, password and certification handling, version queries and updates, and requests
 * that queue work on com servers or the database server. Each method puts its in-arguments into an
 * object array in declared order and passes that array, with its own name, to the inherited
 * SoapHttpClientProtocol.Invoke. Invoke reads the SOAP action and namespaces from the method's
 * attribute, posts a wrapped literal XML document to the proxy's Url and blocks until the reply
 * arrives. The reply comes back as an object array holding the return value at index 0, followed
 * by any out values, which each method casts to its declared types. None of these methods checks
 * or enforces an order of calls; they share the inherited connection settings such as Url and
 * credentials.
 */
namespace BrineRen.ADK.Client.WebServiceIF {
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/CheckConnection", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CheckConnection() {
            // Sends a request with no arguments and ignores the reply, so the only outcome is
            // whether Invoke returns or throws. A SOAP fault surfaces as SoapException and a
            // transport failure as WebException.
            this.Invoke("CheckConnection", new object[0]);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmActivateCertification", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmActivateCertification(eCertificationType CertificationType, cCertificationInfo AdministratorInfo1, cCertificationPass AdministratorInfo2) {
            // The array order must match the parameter order, because Invoke maps each slot to the
            // parameter at the same position. Swapping the two administrator objects, whose types
            // differ, would make serialization of the request fail.
            this.Invoke("KmActivateCertification", new object[] {
                        CertificationType,
                        AdministratorInfo1,
                        AdministratorInfo2});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetAccountSecuritySetting", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cAccountSecuritySetting KmGetAccountSecuritySetting() {
            // With no parameters an empty array is passed, because Invoke expects exactly one slot
            // per in-parameter.
            object[] results = this.Invoke("KmGetAccountSecuritySetting", new object[0]);
            // Index 0 holds the deserialized return element. Casting null to a class type yields
            // null rather than throwing, so an empty response reaches the caller as null.
            return ((cAccountSecuritySetting)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetAccountSecuritySettingEX2100", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cAccountSecuritySettingEX2100 KmGetAccountSecuritySettingEX2100() {
            // This uses its own SOAP action, separate from KmGetAccountSecuritySetting, and its
            // reply is read into the EX2100 type.
            object[] results = this.Invoke("KmGetAccountSecuritySettingEX2100", new object[0]);
            // The cast fails with InvalidCastException if Invoke deserialized the reply into any
            // other type.
            return ((cAccountSecuritySettingEX2100)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetComServerLatestVersion", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cComServerVersion KmGetComServerLatestVersion() {
            // Takes no identifiers and returns a single version object, unlike
            // KmGetComServerVersion, which sends a list of IDs and receives an array.
            object[] results = this.Invoke("KmGetComServerLatestVersion", new object[0]);
            return ((cComServerVersion)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetComServerVersion", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cComServerVersion[] KmGetComServerVersion(string[] ComServerID) {
            // The string array is wrapped in a one-slot object array. A string[] converts
            // implicitly to object[], so passing ComServerID directly would compile, but Invoke
            // would then treat each ID as a separate argument.
            object[] results = this.Invoke("KmGetComServerVersion", new object[] {
                        ComServerID});
            // The reply array is cast as a whole. Nothing here checks that its length or order
            // matches ComServerID.
            return ((cComServerVersion[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetSystemVersion", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cBRAVOLIXVersion KmGetSystemVersion() {
            // A parameterless call, so Invoke gets an empty argument array.
            object[] results = this.Invoke("KmGetSystemVersion", new object[0]);
            // A missing return element comes back as null.
            return ((cBRAVOLIXVersion)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetSystemVersionHistory", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cBRAVOLIXVersion[] KmGetSystemVersionHistory(cHistoryConditions Conditions) {
            // Conditions may be a cHistoryConditionsEx29, because cHistoryConditions names it in
            // an XmlInclude. The serializer then marks the element with xsi:type and also writes
            // the Search array.
            object[] results = this.Invoke("KmGetSystemVersionHistory", new object[] {
                        Conditions});
            // The whole array is cast in one step; an empty history arrives as whatever the server
            // returned, either an empty array or null.
            return ((cBRAVOLIXVersion[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmIsExistsCertification", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KmIsExistsCertification() {
            // Takes no arguments; the answer is a single boolean element.
            object[] results = this.Invoke("KmIsExistsCertification", new object[0]);
            // Unboxing to bool throws NullReferenceException if index 0 is null, instead of
            // returning false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmIsPasswordComplexityEnabled", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KmIsPasswordComplexityEnabled(cLoginInfo LoginInfo) {
            // LoginInfo is the only argument, so the array has one slot.
            object[] results = this.Invoke("KmIsPasswordComplexityEnabled", new object[] {
                        LoginInfo});
            // Unboxing works the same way as in KmIsExistsCertification.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmLoginUser", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KmLoginUser(cLoginInfo LoginInfo, out eLoginResult LoginResult, out string RoleID) {
            // Only LoginInfo is sent. The out parameters are not part of the request; Invoke
            // returns their values after the return value.
            object[] results = this.Invoke("KmLoginUser", new object[] {
                        LoginInfo});
            // The results are laid out as [returned string, LoginResult, RoleID], following the
            // declaration order of the out parameters. Index 1 is unboxed to the enum, so a null
            // there throws.
            LoginResult = ((eLoginResult)(results[1]));
            // RoleID is a plain string cast, so a missing element leaves it null.
            RoleID = ((string)(results[2]));
            // The return value is read last. C# requires both out parameters to be assigned before
            // a normal return, so they are set first.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmLoginUserEX261", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KmLoginUserEX261(cLoginInfo LoginInfo, bool ModeReadOnly, out eLoginResult LoginResult, out string RoleID) {
            // ModeReadOnly is boxed into the second slot and serialized as an xs:boolean element
            // after LoginInfo.
            object[] results = this.Invoke("KmLoginUserEX261", new object[] {
                        LoginInfo,
                        ModeReadOnly});
            // Same layout as KmLoginUser: index 1 is the login result and index 2 is the role.
            LoginResult = ((eLoginResult)(results[1]));
            // Null stays null through this cast.
            RoleID = ((string)(results[2]));
            // The returned string at index 0 is read after both out values are set.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmLogoutUser", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmLogoutUser() {
            // Nothing is sent or returned. Only an exception from Invoke signals failure.
            this.Invoke("KmLogoutUser", new object[0]);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmReqUserAction", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KmReqUserAction(string sUserID, eUserActionType UserActionType, cLoginInfo LoginInfo) {
            // The slots must follow the signature order sUserID, UserActionType, LoginInfo,
            // because Invoke matches slots to parameters by position.
            object[] results = this.Invoke("KmReqUserAction", new object[] {
                        sUserID,
                        UserActionType,
                        LoginInfo});
            // Unboxes the single boolean result; a null here throws.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetApplUserData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetApplUserData(string UserID, string DataID, bool OverwriteFlg, string Description, object Data) {
            // Data is typed object, so XmlSerializer writes it with an xsi:type attribute. A
            // runtime type the serializer does not know makes the call fail during serialization,
            // before anything is sent.
            this.Invoke("KmSetApplUserData", new object[] {
                        UserID,
                        DataID,
                        OverwriteFlg,
                        Description,
                        Data});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetComServerVersion", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetComServerVersion(cComServerVersion VersionInfo) {
            // One argument; the reply carries no value and is ignored.
            this.Invoke("KmSetComServerVersion", new object[] {
                        VersionInfo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetSystemVersion", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetSystemVersion(cBRAVOLIXVersion VersionInfo) {
            // The version object goes out as the only child of the wrapper element.
            this.Invoke("KmSetSystemVersion", new object[] {
                        VersionInfo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetUserPassword", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetUserPassword(cLoginInfo LoginInfo, string sInitialPassword, string sNewPassword) {
            // Both password arguments are strings. If sInitialPassword and sNewPassword were
            // swapped in this array, the request would still serialize and send, with each value
            // under the other's element name, so no type error would reveal the mistake.
            this.Invoke("KmSetUserPassword", new object[] {
                        LoginInfo,
                        sInitialPassword,
                        sNewPassword});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSysReqCancelJob", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSysReqCancelJob(string[] SystemJobID) {
            // The ID array is wrapped in one slot, as in KmGetComServerVersion, so it stays a
            // single argument; any reply content is discarded.
            this.Invoke("KmSysReqCancelJob", new object[] {
                        SystemJobID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSysReqCertification", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmSysReqCertification(string[] ComServerIDs) {
            // Uses the same single-slot wrapping, so the ID list travels as one element.
            object[] results = this.Invoke("KmSysReqCertification", new object[] {
                        ComServerIDs});
            // Returns the string array exactly as the server sent it, with no check against the
            // number of IDs sent.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSysReqComServerData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmSysReqComServerData(string[] ComServerID, eComDataType[] Type) {
            // Two arrays are sent as two separate arguments. Nothing here checks that their
            // lengths agree.
            object[] results = this.Invoke("KmSysReqComServerData", new object[] {
                        ComServerID,
                        Type});
            // The returned strings are passed through unchanged.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSysReqComServerPGUpdate", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmSysReqComServerPGUpdate(string[] ComServerID) {
            // The ID array is again kept in one slot so it is not spread into separate arguments.
            object[] results = this.Invoke("KmSysReqComServerPGUpdate", new object[] {
                        ComServerID});
            // The cast covers the whole reply array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSysReqComServerRestore", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmSysReqComServerRestore(string[] ComServerID, eComRestoreType Type) {
            // Here Type is a single enum value for all IDs, whereas KmSysReqComServerData takes an
            // array of types.
            object[] results = this.Invoke("KmSysReqComServerRestore", new object[] {
                        ComServerID,
                        Type});
            // A null reply stays null.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSysReqDBServerBackup", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KmSysReqDBServerBackup(cPeriodicDateTime PeriodicDateTime, string StoreFolder, eBackupType BackupType) {
            // The three arguments are written as separate elements in signature order, and the
            // enum is written by its XML name.
            object[] results = this.Invoke("KmSysReqDBServerBackup", new object[] {
                        PeriodicDateTime,
                        StoreFolder,
                        BackupType});
            // Returns one string rather than an array, since the request names no com servers.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSysReqDBServerCleaning", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KmSysReqDBServerCleaning(cPeriodicDateTime PeriodicDateTime) {
            // PeriodicDateTime is the only argument.
            object[] results = this.Invoke("KmSysReqDBServerCleaning", new object[] {
                        PeriodicDateTime});
            // Index 0 is cast to string; a missing value becomes null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSysReqInitModem", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KmSysReqInitModem(string ComServerID, uint PortNum) {
            // PortNum is a uint, serialized as xs:unsignedInt, so negative port numbers cannot be
            // expressed.
            object[] results = this.Invoke("KmSysReqInitModem", new object[] {
                        ComServerID,
                        PortNum});
            // One string comes back for the single ComServerID.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSysReqSendEmail", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KmSysReqSendEmail(cEmailData MailData) {
            // Takes a cEmailData. KmSysReqSendEmail2 below uses a different action and payload
            // type, so the two cannot be swapped.
            object[] results = this.Invoke("KmSysReqSendEmail", new object[] {
                        MailData});
            // The single returned string is passed through unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSysReqSendEmail2", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KmSysReqSendEmail2(cEmailData2 MailData) {
            // Same pattern as KmSysReqSendEmail, but with the action name KmSysReqSendEmail2 and a
            // cEmailData2 payload.
            object[] results = this.Invoke("KmSysReqSendEmail2", new object[] {
                        MailData});
            // The cast throws InvalidCastException if index 0 holds anything other than a string
            // or null.
            return ((string)(results[0]));
        }
    }
}

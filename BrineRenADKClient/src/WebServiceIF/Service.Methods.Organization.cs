/*
 * Exposes the remote service's operations for applications, centers, communication servers,
 * customers, departments, offices, roles, SE records and users as ordinary synchronous methods on
 * the SOAP client proxy. Each method packs its arguments, in signature order, into an object array
 * and passes it with an operation name to the inherited Invoke. Invoke serializes a wrapped
 * document/literal request, sends it to the client's configured endpoint and blocks until the
 * response is deserialized. Methods with a result take element 0 of the returned array and cast it
 * to the declared type, while void methods discard the array. No state is kept here beyond what
 * the base class holds, such as the endpoint, credentials and timeout, and nothing in this code
 * requires the calls to be made in any particular order.
 */
namespace BrineRen.ADK.Client.WebServiceIF {
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCheckOrganizationLogicIsValid", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KmCheckOrganizationLogicIsValid(cEntityID[] MoveEntitys, cEntityID ToParentEntity) {
            // Invoke looks up the proxy method by this name string, so it must stay identical to
            // the C# method name; renaming either one alone makes the call fail at run time.
            // Invoke pairs the array's elements with the signature's parameters by position, so
            // MoveEntitys must come first and ToParentEntity second.
            object[] results = this.Invoke("KmCheckOrganizationLogicIsValid", new object[] {
                        MoveEntitys,
                        ToParentEntity});
            // Element 0 of the result array holds the operation's return value as a boxed object,
            // and the cast unboxes it to bool. The two arguments have the same types and order as
            // those of KmMoveOrganizePhysicalInfo, so the same entity array and target parent can
            // be passed to both.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreateApplicationInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmCreateApplicationInfo(cApplicationInfo[] ApplicationInfo) {
            // The whole array goes out in one request, so creating ten records costs one round
            // trip rather than ten. A fault reported by the service surfaces as a SoapException
            // thrown from Invoke, and a transport failure surfaces as a WebException. Neither is
            // caught here, so both reach the caller directly.
            object[] results = this.Invoke("KmCreateApplicationInfo", new object[] {
                        ApplicationInfo});
            // A null element 0 casts to a null string array, so code that indexes into the result
            // should check for null first. The element type matches the string arrays that the
            // Delete methods take.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreateCenterInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmCreateCenterInfo(cCenterInfo[] CenterInfo) {
            // Only the operation name and the cCenterInfo element type differ from
            // KmCreateApplicationInfo; the request is built and sent the same way.
            object[] results = this.Invoke("KmCreateCenterInfo", new object[] {
                        CenterInfo});
            // The returned strings are passed through exactly as the service sent them. This
            // method neither compares their count with CenterInfo.Length nor reorders them.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreateCommServerInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmCreateCommServerInfo(cComServerInfo[] ComServerInfo) {
            // The operation string and SOAP action are what distinguish this call from the EX2100
            // and EX283 variants. Those variants send a parameter of the same name, ComServerInfo,
            // but with different element types.
            object[] results = this.Invoke("KmCreateCommServerInfo", new object[] {
                        ComServerInfo});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreateCommServerInfoEX2100", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmCreateCommServerInfoEX2100(cComServerInfoEX2100[] ComServerInfo) {
            // Sends cComServerInfoEX2100 records. KmSetCommServerInfoEX2100 takes the same array
            // type, so records built for creation can be resent for an update without conversion.
            object[] results = this.Invoke("KmCreateCommServerInfoEX2100", new object[] {
                        ComServerInfo});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreateCommServerInfoEX283", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmCreateCommServerInfoEX283(cComServerInfoEX283[] ComServerInfo) {
            // Pairs with KmSetCommServerInfoEX283 and KmGetCommServerInfoEX283, which carry the
            // same suffix. That Get returns the shared cComServerInfoList type rather than a list
            // type specific to EX283.
            object[] results = this.Invoke("KmCreateCommServerInfoEX283", new object[] {
                        ComServerInfo});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreateCustomerInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmCreateCustomerInfo(cCustomerInfo[] CustomerInfo) {
            // Customer records are created from cCustomerInfo, while the customer queries return
            // cCustomerInfoList or cCustomerInfoListEX29SP1. Of the other customer calls, only
            // KmSetCustomerInfo takes the same cCustomerInfo array.
            object[] results = this.Invoke("KmCreateCustomerInfo", new object[] {
                        CustomerInfo});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreateDepartmentInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmCreateDepartmentInfo(cDepartmentInfo[] DepartmentInfo) {
            // The method returns only after the service responds or Invoke throws, so it blocks
            // the calling thread for the full round trip.
            object[] results = this.Invoke("KmCreateDepartmentInfo", new object[] {
                        DepartmentInfo});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreateOfficeInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmCreateOfficeInfo(cOfficeInfo[] OfficeInfo) {
            // Office records created here can be read back through KmGetOfficeInfo with a
            // cConditions filter and changed through KmSetOfficeInfo, which uses the same
            // cOfficeInfo type.
            object[] results = this.Invoke("KmCreateOfficeInfo", new object[] {
                        OfficeInfo});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreateRoleInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmCreateRoleInfo(cRoleInfo[] RoleInfo) {
            // Role records use cRoleInfo, the same type that KmSetRoleInfo takes.
            // KmGetRoleInfoEX2101 is the query that returns roles, and it takes two extra boolean
            // arguments.
            object[] results = this.Invoke("KmCreateRoleInfo", new object[] {
                        RoleInfo});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreateSEInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmCreateSEInfo(cSEInfo[] SEInfo) {
            // Uses the same one-request pattern with cSEInfo records. The two SE queries return
            // different list types: cSEInfoList from KmGetSEInfo and cSEInfoListEx283 from
            // KmGetSEInfoEx283.
            object[] results = this.Invoke("KmCreateSEInfo", new object[] {
                        SEInfo});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreateUserInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmCreateUserInfo(cUserInfo[] UserInfo) {
            // User creation sends cUserInfo records. KmUnlockUser takes the same cUserInfo type,
            // while KmLockUser and KmDeleteUserInfo take string arrays instead.
            object[] results = this.Invoke("KmCreateUserInfo", new object[] {
                        UserInfo});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmDeleteApplicationInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmDeleteApplicationInfo(string[] ApplicationID) {
            // Void operations discard the array returned by Invoke. Success is signalled only by
            // the call returning without an exception, so there is no count of deleted entries to
            // check.
            this.Invoke("KmDeleteApplicationInfo", new object[] {
                        ApplicationID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmDeleteCenterInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmDeleteCenterInfo(string[] CenterID) {
            // Takes the same string[] type that KmCreateCenterInfo returns, so that result can be
            // passed straight back here without conversion.
            this.Invoke("KmDeleteCenterInfo", new object[] {
                        CenterID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmDeleteCommServerInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmDeleteCommServerInfo(string[] ComServerID, bool FlgDeleteAll) {
            // FlgDeleteAll is a value type, so it is always serialized after the ID array, whether
            // true or false. This is the only Delete operation that sends a second argument, and
            // it must stay second in the array to match the signature position that Invoke relies
            // on.
            this.Invoke("KmDeleteCommServerInfo", new object[] {
                        ComServerID,
                        FlgDeleteAll});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmDeleteCustomerInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmDeleteCustomerInfo(string[] CustomerID) {
            // Sends only the string array, with no accompanying flag, unlike
            // KmDeleteCommServerInfo.
            this.Invoke("KmDeleteCustomerInfo", new object[] {
                        CustomerID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmDeleteDepartmentInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmDeleteDepartmentInfo(string[] DepartmentID) {
            // Like every method here, this blocks for the whole round trip. A caller on a UI
            // thread stalls until the service answers or the base class's timeout expires.
            this.Invoke("KmDeleteDepartmentInfo", new object[] {
                        DepartmentID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmDeleteOfficeInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmDeleteOfficeInfo(string[] OfficeID) {
            this.Invoke("KmDeleteOfficeInfo", new object[] {
                        OfficeID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmDeleteRoleInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmDeleteRoleInfo(string[] RoleID) {
            // Nothing here catches exceptions, so any fault the service returns for this request
            // reaches the caller as a SoapException.
            this.Invoke("KmDeleteRoleInfo", new object[] {
                        RoleID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmDeleteSEInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmDeleteSEInfo(string[] SEID) {
            // Takes the same one-argument string[] shape as the other single-array Delete calls.
            this.Invoke("KmDeleteSEInfo", new object[] {
                        SEID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmDeleteUserInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmDeleteUserInfo(string[] UserID) {
            // KmDeleteUserInfo and KmLockUser have the same string[] parameter, so one ID list
            // serves both calls.
            this.Invoke("KmDeleteUserInfo", new object[] {
                        UserID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetApplicationInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cApplicationInfoList KmGetApplicationInfo(cConditions Conditions) {
            // The cConditions object is serialized as the single wrapped parameter. Nothing in
            // this method filters anything; the conditions are only forwarded, and any selection
            // happens in the response the service builds.
            object[] results = this.Invoke("KmGetApplicationInfo", new object[] {
                        Conditions});
            // The cast returns the deserialized list object as received, or null if element 0 is
            // null.
            return ((cApplicationInfoList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetCenterInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCenterInfoList KmGetCenterInfo(cConditions Conditions) {
            // Same query shape as KmGetApplicationInfo: one cConditions goes out and a
            // cCenterInfoList comes back.
            object[] results = this.Invoke("KmGetCenterInfo", new object[] {
                        Conditions});
            return ((cCenterInfoList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetComServerStatusEX270", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cComServerStatusList KmGetComServerStatusEX270(cConditions Conditions) {
            // Returns a cComServerStatusList, while the write counterpart, KmSetComServerStatus,
            // takes a plain cComServerStatus array, so callers have to convert between the two
            // shapes themselves.
            object[] results = this.Invoke("KmGetComServerStatusEX270", new object[] {
                        Conditions});
            return ((cComServerStatusList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetCommServerInfoEX2100", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cComServerInfoList KmGetCommServerInfoEX2100(cConditions Conditions) {
            // The three communication-server queries carry different suffixes but all take the
            // same cConditions and cast to the same cComServerInfoList. Only the operation name
            // decides which service operation answers.
            object[] results = this.Invoke("KmGetCommServerInfoEX2100", new object[] {
                        Conditions});
            return ((cComServerInfoList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetCommServerInfoEX271", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cComServerInfoList KmGetCommServerInfoEX271(cConditions Conditions) {
            // No Create or Set method in this class carries the EX271 suffix. This query still
            // returns the same list type as the EX2100 and EX283 queries.
            object[] results = this.Invoke("KmGetCommServerInfoEX271", new object[] {
                        Conditions});
            return ((cComServerInfoList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetCommServerInfoEX283", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cComServerInfoList KmGetCommServerInfoEX283(cConditions Conditions) {
            // Same request and result types as the EX2100 and EX271 queries; only the operation
            // name differs.
            object[] results = this.Invoke("KmGetCommServerInfoEX283", new object[] {
                        Conditions});
            return ((cComServerInfoList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetCustomerInfoDiffDefaultOfficeCustomerEX29SP1", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCustomerInfoListEX29SP1 KmGetCustomerInfoDiffDefaultOfficeCustomerEX29SP1(cConditions Conditions, bool FlgDispDefaultOfcCustomer, bool IsShowDeviceCount) {
            // Three arguments are sent in exactly this order. Both booleans are value types and
            // are always serialized, so passing false sends an explicit false rather than leaving
            // the element out.
            object[] results = this.Invoke("KmGetCustomerInfoDiffDefaultOfficeCustomerEX29SP1", new object[] {
                        Conditions,
                        FlgDispDefaultOfcCustomer,
                        IsShowDeviceCount});
            // The declared result type is cCustomerInfoListEX29SP1, which differs from the
            // cCustomerInfoList returned by KmGetCustomerInfoEX29SP1. Code that handles both
            // customer queries therefore deals with two distinct list types.
            return ((cCustomerInfoListEX29SP1)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetCustomerInfoEX29SP1", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCustomerInfoList KmGetCustomerInfoEX29SP1(cConditions Conditions) {
            // Sends only the conditions; the two flags that the other customer query adds are
            // absent here.
            object[] results = this.Invoke("KmGetCustomerInfoEX29SP1", new object[] {
                        Conditions});
            return ((cCustomerInfoList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDepartmentInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDepartmentInfoList KmGetDepartmentInfo(cConditions Conditions) {
            // One cConditions in and a cDepartmentInfoList out, using the same pattern as the
            // other single-filter queries.
            object[] results = this.Invoke("KmGetDepartmentInfo", new object[] {
                        Conditions});
            return ((cDepartmentInfoList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetOfficeInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cOfficeInfoList KmGetOfficeInfo(cConditions Conditions) {
            // Returns the list type matching the cOfficeInfo records that KmCreateOfficeInfo and
            // KmSetOfficeInfo send.
            object[] results = this.Invoke("KmGetOfficeInfo", new object[] {
                        Conditions});
            return ((cOfficeInfoList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetOrganizeInfoAllEX29", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cOrgInfo KmGetOrganizeInfoAllEX29(cOrgConditions Conditions) {
            // The organization queries take cOrgConditions rather than cConditions. This variant
            // sends only that filter, with no flag and no device conditions.
            object[] results = this.Invoke("KmGetOrganizeInfoAllEX29", new object[] {
                        Conditions});
            return ((cOrgInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetOrganizeInfoEX283SP1", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cOrgInfo KmGetOrganizeInfoEX283SP1(cOrgConditions Conditions, cConditions DeviceConditions) {
            // Invoke pairs array elements with parameters by position, so Conditions
            // (cOrgConditions) must come before DeviceConditions (cConditions).
            object[] results = this.Invoke("KmGetOrganizeInfoEX283SP1", new object[] {
                        Conditions,
                        DeviceConditions});
            // All three organization queries return cOrgInfo, so their results can be handled by
            // the same caller code.
            return ((cOrgInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetOrganizeInfoEX29", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cOrgInfo KmGetOrganizeInfoEX29(cOrgConditions Conditions, bool OnlyChild) {
            // OnlyChild is sent as an explicit boolean after the conditions. This method does
            // nothing with the flag except forward it.
            object[] results = this.Invoke("KmGetOrganizeInfoEX29", new object[] {
                        Conditions,
                        OnlyChild});
            return ((cOrgInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetRoleInfoEX2101", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cRoleInfoList KmGetRoleInfoEX2101(cConditions Conditions, bool bGetEntityAcl, bool bGetApplicationAcl) {
            // Both flags follow Conditions in signature order. For example, with bGetEntityAcl
            // true and bGetApplicationAcl false, the request carries true and then false, and
            // nothing here inspects either value.
            object[] results = this.Invoke("KmGetRoleInfoEX2101", new object[] {
                        Conditions,
                        bGetEntityAcl,
                        bGetApplicationAcl});
            // The result is cast to cRoleInfoList whichever flags were passed; the flags do not
            // change the declared return type.
            return ((cRoleInfoList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetSEInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cSEInfoList KmGetSEInfo(cConditions Conditions) {
            // The plain SE query takes only cConditions and returns cSEInfoList.
            object[] results = this.Invoke("KmGetSEInfo", new object[] {
                        Conditions});
            return ((cSEInfoList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetSEInfoEx283", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cSEInfoListEx283 KmGetSEInfoEx283(cConditions Conditions, bool IsShowDeviceCount) {
            // The Ex283 query adds IsShowDeviceCount after the conditions and returns
            // cSEInfoListEx283 instead of cSEInfoList. A flag with the same name is the third
            // argument of KmGetCustomerInfoDiffDefaultOfficeCustomerEX29SP1.
            object[] results = this.Invoke("KmGetSEInfoEx283", new object[] {
                        Conditions,
                        IsShowDeviceCount});
            return ((cSEInfoListEx283)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetUserInfoEx2100", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cUserInfoList KmGetUserInfoEx2100(cConditions Conditions) {
            // Same single-filter pattern, returning a cUserInfoList.
            object[] results = this.Invoke("KmGetUserInfoEx2100", new object[] {
                        Conditions});
            return ((cUserInfoList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmLockUser", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmLockUser(string[] UserID) {
            // Locking takes ID strings, but KmUnlockUser takes cUserInfo records, so undoing a
            // lock needs user records rather than the same ID list.
            this.Invoke("KmLockUser", new object[] {
                        UserID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmMoveOrganizeLogicalInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmMoveOrganizeLogicalInfo(int OrgTreeType, cEntityID[] MoveEntitys, cEntityID ToParentEntity) {
            // OrgTreeType is sent first as a plain int, with no range check here, so whatever
            // value the caller passes, for example 0 or 7, reaches the service unchanged.
            // MoveEntitys and ToParentEntity follow in that order.
            this.Invoke("KmMoveOrganizeLogicalInfo", new object[] {
                        OrgTreeType,
                        MoveEntitys,
                        ToParentEntity});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmMoveOrganizePhysicalInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmMoveOrganizePhysicalInfo(cEntityID[] MoveEntitys, cEntityID ToParentEntity) {
            // Takes the same two arguments as KmCheckOrganizationLogicIsValid and, unlike
            // KmMoveOrganizeLogicalInfo, no tree-type number. Because the method is void, a move
            // the service refuses can show up on the client only as an exception from Invoke.
            this.Invoke("KmMoveOrganizePhysicalInfo", new object[] {
                        MoveEntitys,
                        ToParentEntity});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetApplicationInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetApplicationInfo(cApplicationInfo[] ApplicationInfo) {
            // The Set calls take the same argument types as the Create calls but return nothing,
            // so there is no result to compare with the input.
            this.Invoke("KmSetApplicationInfo", new object[] {
                        ApplicationInfo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetCenterInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetCenterInfo(cCenterInfo[] CenterInfo) {
            // Sends the same cCenterInfo array type as KmCreateCenterInfo.
            this.Invoke("KmSetCenterInfo", new object[] {
                        CenterInfo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetComServerStatus", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetComServerStatus(cComServerStatus[] ComServerStatus) {
            // Writes status records as a plain cComServerStatus array. The only status query here,
            // KmGetComServerStatusEX270, returns a cComServerStatusList instead.
            this.Invoke("KmSetComServerStatus", new object[] {
                        ComServerStatus});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetCommServerInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetCommServerInfo(cComServerInfo[] ComServerInfo) {
            // Updates records of the plain cComServerInfo type. The EX2100 and EX283 Set variants
            // each need their own element type and operation name.
            this.Invoke("KmSetCommServerInfo", new object[] {
                        ComServerInfo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetCommServerInfoEX2100", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetCommServerInfoEX2100(cComServerInfoEX2100[] ComServerInfo) {
            // Pairs with KmCreateCommServerInfoEX2100, which uses the same element type.
            this.Invoke("KmSetCommServerInfoEX2100", new object[] {
                        ComServerInfo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetCommServerInfoEX283", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetCommServerInfoEX283(cComServerInfoEX283[] ComServerInfo) {
            // Pairs with KmCreateCommServerInfoEX283 through the same suffix and element type.
            this.Invoke("KmSetCommServerInfoEX283", new object[] {
                        ComServerInfo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetCustomerInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetCustomerInfo(cCustomerInfo[] CustomerInfo) {
            // Takes the same cCustomerInfo array as KmCreateCustomerInfo, not either of the
            // customer list types that the queries return.
            this.Invoke("KmSetCustomerInfo", new object[] {
                        CustomerInfo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetDepartmentInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetDepartmentInfo(cDepartmentInfo[] DepartmentInfo) {
            // Void update with the same cDepartmentInfo element type that creation uses.
            this.Invoke("KmSetDepartmentInfo", new object[] {
                        DepartmentInfo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetOfficeInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetOfficeInfo(cOfficeInfo[] OfficeInfo) {
            // Void update of cOfficeInfo records; failure shows only as an exception thrown from
            // Invoke.
            this.Invoke("KmSetOfficeInfo", new object[] {
                        OfficeInfo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetRoleInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetRoleInfo(cRoleInfo[] RoleInfo) {
            // Sends cRoleInfo records, the same type that KmCreateRoleInfo uses.
            this.Invoke("KmSetRoleInfo", new object[] {
                        RoleInfo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetSEInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetSEInfo(cSEInfo[] SEInfo) {
            // Void update of cSEInfo records, using the same shape as the other Set calls.
            this.Invoke("KmSetSEInfo", new object[] {
                        SEInfo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetUserInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetUserInfo(cUserInfo[] UserInfo) {
            // Updates users from cUserInfo records. KmUnlockUser expects the same array type, so
            // one array can be used for both calls.
            this.Invoke("KmSetUserInfo", new object[] {
                        UserInfo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmUnlockUser", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmUnlockUser(cUserInfo[] UserInfo) {
            // Follows the void pattern: the result array from Invoke is dropped, and an exception
            // is the only failure signal. Its cUserInfo[] parameter differs from the string[] that
            // KmLockUser takes, so lock and unlock need different input.
            this.Invoke("KmUnlockUser", new object[] {
                        UserInfo});
        }
    }
}

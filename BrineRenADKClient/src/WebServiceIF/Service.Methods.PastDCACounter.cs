namespace BrineRen.ADK.Client.WebServiceIF {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Same pattern as the other asynchronous starters: the cached callback posts completion
        /// back to the caller's context, and userState comes back unchanged in the event arguments.
        /// </summary>
        public void KmGetPastMaintenanceCounterEX260Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // The completion delegate is created on first use and cached in the field, so every
            // later asynchronous call to this operation reuses the same instance.
            if ((this.KmGetPastMaintenanceCounterEX260OperationCompleted == null)) {
                this.KmGetPastMaintenanceCounterEX260OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastMaintenanceCounterEX260OperationCompleted);
            }
            // InvokeAsync returns at once. Later, the result, fault or cancellation is posted
            // through the synchronization context that was current when this call was made, so on
            // a UI thread the handler runs on that thread. userState is handed back unchanged in
            // the completion arguments and is what CancelAsync uses to select this call.
            this.InvokeAsync("KmGetPastMaintenanceCounterEX260", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastMaintenanceCounterEX260OperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs on the posted context once the call ends. With no subscriber to the Completed
        /// event, the outcome is dropped, including any error, and nothing signals the failure.
        /// </summary>
        private void OnKmGetPastMaintenanceCounterEX260OperationCompleted(object arg) {
            if ((this.KmGetPastMaintenanceCounterEX260Completed != null)) {
                // The base class always hands this callback an InvokeCompletedEventArgs for
                // operations started through InvokeAsync, so the cast is not checked.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded exactly as received. When
                // Error is set or the call was cancelled, Results does not hold a usable answer.
                this.KmGetPastMaintenanceCounterEX260Completed(this, new KmGetPastMaintenanceCounterEX260CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute names the response array element Counter instead of the default
        /// derived from the method name. It must match the server's schema or the array
        /// deserializes as null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastEcoIndexInfoCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Counter")]
        public cEcoIndexInfoCounter[] KmGetPastEcoIndexInfoCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Blocks until the response arrives. A SOAP fault from the server surfaces as
            // SoapException and a transport failure as WebException; neither is caught here.
            object[] results = this.Invoke("KmGetPastEcoIndexInfoCounter", new object[] {
                        TargetDevice,
                        Conditions});
            // If the response carries no Counter element this is null rather than an empty array,
            // so callers have to handle both.
            return ((cEcoIndexInfoCounter[])(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState, so the completion arguments carry null in
        /// UserState and the call cannot be told apart from others by that value.
        /// </summary>
        public void KmGetPastEcoIndexInfoCounterAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetPastEcoIndexInfoCounterAsync(TargetDevice, Conditions, null);
        }
        
        /// <summary>
        /// Starts the call without blocking. The typed result and any error arrive only through
        /// KmGetPastEcoIndexInfoCounterCompleted.
        /// </summary>
        public void KmGetPastEcoIndexInfoCounterAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            if ((this.KmGetPastEcoIndexInfoCounterOperationCompleted == null)) {
                this.KmGetPastEcoIndexInfoCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastEcoIndexInfoCounterOperationCompleted);
            }
            this.InvokeAsync("KmGetPastEcoIndexInfoCounter", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastEcoIndexInfoCounterOperationCompleted, userState);
        }
        
        private void OnKmGetPastEcoIndexInfoCounterOperationCompleted(object arg) {
            if ((this.KmGetPastEcoIndexInfoCounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastEcoIndexInfoCounterCompleted(this, new KmGetPastEcoIndexInfoCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response array element is named SettingHistory, and the name has to match the
        /// server's schema for the items to be read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastPartsNearLifeDispSetting", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("SettingHistory")]
        public cCounterInfo[] KmGetPastPartsNearLifeDispSetting(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            object[] results = this.Invoke("KmGetPastPartsNearLifeDispSetting", new object[] {
                        TargetDevice,
                        Conditions});
            // This is null when the SettingHistory element is absent from the response.
            return ((cCounterInfo[])(results[0]));
        }
        
        public void KmGetPastPartsNearLifeDispSettingAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetPastPartsNearLifeDispSettingAsync(TargetDevice, Conditions, null);
        }
        
        /// <summary>
        /// Completion arrives through KmGetPastPartsNearLifeDispSettingCompleted.
        /// </summary>
        public void KmGetPastPartsNearLifeDispSettingAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            if ((this.KmGetPastPartsNearLifeDispSettingOperationCompleted == null)) {
                this.KmGetPastPartsNearLifeDispSettingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastPartsNearLifeDispSettingOperationCompleted);
            }
            this.InvokeAsync("KmGetPastPartsNearLifeDispSetting", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastPartsNearLifeDispSettingOperationCompleted, userState);
        }
        
        private void OnKmGetPastPartsNearLifeDispSettingOperationCompleted(object arg) {
            if ((this.KmGetPastPartsNearLifeDispSettingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastPartsNearLifeDispSettingCompleted(this, new KmGetPastPartsNearLifeDispSettingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action URI is split into two literals only to keep the line short. The compiler
        /// joins them into a single constant. The server compares the joined value exactly, so a
        /// stray space or lost character at the seam breaks dispatch.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPrematurePartsReplacementDataB" +
            "yCustomer", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KmGetPrematurePartsReplacementDataByCustomer(cConditions CustOfcCondition, cHistoryConditions PMDateCondition, out cServiceCustomerInfoList[] ServiceCustomerInfoList) {
            // The first argument must match this method's own name exactly, because Invoke uses
            // that name to find the SOAP and XML mapping given by the attributes above. The array
            // order must match the declared parameter order, since parameters are serialized by
            // position. The out parameter is not sent; it exists only in the response.
            object[] results = this.Invoke("KmGetPrematurePartsReplacementDataByCustomer", new object[] {
                        CustOfcCondition,
                        PMDateCondition});
            // The wrapped response is read back in element order, so the bool return value is at
            // index 0 and the out array is at index 1. Swapping the two indices makes both casts
            // throw InvalidCastException. The out parameter is filled before the return because
            // the compiler requires it on every normal exit.
            ServiceCustomerInfoList = ((cServiceCustomerInfoList[])(results[1]));
            return ((bool)(results[0]));
        }
        
        public void KmGetPrematurePartsReplacementDataByCustomerAsync(cConditions CustOfcCondition, cHistoryConditions PMDateCondition) {
            // Forwards with a null userState; the completion arguments then carry null for
            // UserState.
            this.KmGetPrematurePartsReplacementDataByCustomerAsync(CustOfcCondition, PMDateCondition, null);
        }
        
        /// <summary>
        /// The result and the out array both come back through the Completed event arguments;
        /// nothing is returned from this call.
        /// </summary>
        public void KmGetPrematurePartsReplacementDataByCustomerAsync(cConditions CustOfcCondition, cHistoryConditions PMDateCondition, object userState) {
            if ((this.KmGetPrematurePartsReplacementDataByCustomerOperationCompleted == null)) {
                this.KmGetPrematurePartsReplacementDataByCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPrematurePartsReplacementDataByCustomerOperationCompleted);
            }
            this.InvokeAsync("KmGetPrematurePartsReplacementDataByCustomer", new object[] {
                        CustOfcCondition,
                        PMDateCondition}, this.KmGetPrematurePartsReplacementDataByCustomerOperationCompleted, userState);
        }
        
        private void OnKmGetPrematurePartsReplacementDataByCustomerOperationCompleted(object arg) {
            if ((this.KmGetPrematurePartsReplacementDataByCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPrematurePartsReplacementDataByCustomerCompleted(this, new KmGetPrematurePartsReplacementDataByCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPrematurePartsReplacementDataB" +
            "yOffice", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KmGetPrematurePartsReplacementDataByOffice(cConditions CustOfcCondition, cHistoryConditions PMDateCondition, out cServiceCustomerInfoList[] ServiceCustomerInfoList) {
            object[] results = this.Invoke("KmGetPrematurePartsReplacementDataByOffice", new object[] {
                        CustOfcCondition,
                        PMDateCondition});
            // Same layout as the by-customer call: index 0 holds the bool result and index 1 the
            // out array. Changing the order of either side breaks the casts.
            ServiceCustomerInfoList = ((cServiceCustomerInfoList[])(results[1]));
            return ((bool)(results[0]));
        }
        
        public void KmGetPrematurePartsReplacementDataByOfficeAsync(cConditions CustOfcCondition, cHistoryConditions PMDateCondition) {
            this.KmGetPrematurePartsReplacementDataByOfficeAsync(CustOfcCondition, PMDateCondition, null);
        }
        
        /// <summary>
        /// Same as the by-customer starter: the bool and the out array arrive only through the
        /// Completed event.
        /// </summary>
        public void KmGetPrematurePartsReplacementDataByOfficeAsync(cConditions CustOfcCondition, cHistoryConditions PMDateCondition, object userState) {
            if ((this.KmGetPrematurePartsReplacementDataByOfficeOperationCompleted == null)) {
                this.KmGetPrematurePartsReplacementDataByOfficeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPrematurePartsReplacementDataByOfficeOperationCompleted);
            }
            this.InvokeAsync("KmGetPrematurePartsReplacementDataByOffice", new object[] {
                        CustOfcCondition,
                        PMDateCondition}, this.KmGetPrematurePartsReplacementDataByOfficeOperationCompleted, userState);
        }
        
        private void OnKmGetPrematurePartsReplacementDataByOfficeOperationCompleted(object arg) {
            if ((this.KmGetPrematurePartsReplacementDataByOfficeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPrematurePartsReplacementDataByOfficeCompleted(this, new KmGetPrematurePartsReplacementDataByOfficeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPrematureTonerCartridgeReplace" +
            "mentDataByCustomer", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KmGetPrematureTonerCartridgeReplacementDataByCustomer(cConditions CustOfcCondition, cHistoryConditions GasGageDateCondition, int nMinTonerYieldpercent, out cServiceCustomerInfoList[] ServiceCustomerInfoList) {
            // Request order is the customer or office filter, then the date condition, then the
            // int; it has to follow the parameter order of the signature.
            object[] results = this.Invoke("KmGetPrematureTonerCartridgeReplacementDataByCustomer", new object[] {
                        CustOfcCondition,
                        GasGageDateCondition,
                        nMinTonerYieldpercent});
            // Index 1 is the out array and index 0 the bool return. The extra int argument sent in
            // the request does not shift these response indices.
            ServiceCustomerInfoList = ((cServiceCustomerInfoList[])(results[1]));
            return ((bool)(results[0]));
        }
        
        public void KmGetPrematureTonerCartridgeReplacementDataByCustomerAsync(cConditions CustOfcCondition, cHistoryConditions GasGageDateCondition, int nMinTonerYieldpercent) {
            this.KmGetPrematureTonerCartridgeReplacementDataByCustomerAsync(CustOfcCondition, GasGageDateCondition, nMinTonerYieldpercent, null);
        }
        
        /// <summary>
        /// The int argument is placed third in the request array, matching the synchronous call.
        /// </summary>
        public void KmGetPrematureTonerCartridgeReplacementDataByCustomerAsync(cConditions CustOfcCondition, cHistoryConditions GasGageDateCondition, int nMinTonerYieldpercent, object userState) {
            if ((this.KmGetPrematureTonerCartridgeReplacementDataByCustomerOperationCompleted == null)) {
                this.KmGetPrematureTonerCartridgeReplacementDataByCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPrematureTonerCartridgeReplacementDataByCustomerOperationCompleted);
            }
            this.InvokeAsync("KmGetPrematureTonerCartridgeReplacementDataByCustomer", new object[] {
                        CustOfcCondition,
                        GasGageDateCondition,
                        nMinTonerYieldpercent}, this.KmGetPrematureTonerCartridgeReplacementDataByCustomerOperationCompleted, userState);
        }
        
        private void OnKmGetPrematureTonerCartridgeReplacementDataByCustomerOperationCompleted(object arg) {
            if ((this.KmGetPrematureTonerCartridgeReplacementDataByCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPrematureTonerCartridgeReplacementDataByCustomerCompleted(this, new KmGetPrematureTonerCartridgeReplacementDataByCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPrematureTonerCartridgeReplace" +
            "mentDataByOffice", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KmGetPrematureTonerCartridgeReplacementDataByOffice(cConditions CustOfcCondition, cHistoryConditions GasGageDateCondition, int nMinTonerYieldpercent, out cServiceCustomerInfoList[] ServiceCustomerInfoList) {
            // Same three request elements and order as the by-customer variant; only the operation
            // name differs.
            object[] results = this.Invoke("KmGetPrematureTonerCartridgeReplacementDataByOffice", new object[] {
                        CustOfcCondition,
                        GasGageDateCondition,
                        nMinTonerYieldpercent});
            // Response indices match the by-customer variant: the bool is at 0 and the array at 1.
            ServiceCustomerInfoList = ((cServiceCustomerInfoList[])(results[1]));
            return ((bool)(results[0]));
        }
        
        public void KmGetPrematureTonerCartridgeReplacementDataByOfficeAsync(cConditions CustOfcCondition, cHistoryConditions GasGageDateCondition, int nMinTonerYieldpercent) {
            this.KmGetPrematureTonerCartridgeReplacementDataByOfficeAsync(CustOfcCondition, GasGageDateCondition, nMinTonerYieldpercent, null);
        }
        
        /// <summary>
        /// The argument order must match the by-office synchronous call.
        /// </summary>
        public void KmGetPrematureTonerCartridgeReplacementDataByOfficeAsync(cConditions CustOfcCondition, cHistoryConditions GasGageDateCondition, int nMinTonerYieldpercent, object userState) {
            if ((this.KmGetPrematureTonerCartridgeReplacementDataByOfficeOperationCompleted == null)) {
                this.KmGetPrematureTonerCartridgeReplacementDataByOfficeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPrematureTonerCartridgeReplacementDataByOfficeOperationCompleted);
            }
            this.InvokeAsync("KmGetPrematureTonerCartridgeReplacementDataByOffice", new object[] {
                        CustOfcCondition,
                        GasGageDateCondition,
                        nMinTonerYieldpercent}, this.KmGetPrematureTonerCartridgeReplacementDataByOfficeOperationCompleted, userState);
        }
        
        private void OnKmGetPrematureTonerCartridgeReplacementDataByOfficeOperationCompleted(object arg) {
            if ((this.KmGetPrematureTonerCartridgeReplacementDataByOfficeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPrematureTonerCartridgeReplacementDataByOfficeCompleted(this, new KmGetPrematureTonerCartridgeReplacementDataByOfficeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response array element is aryTotalCounter; the Ex2100 and EX280SR1SP1 calls use the
        /// same element name and element type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastDCATotalCounterData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("aryTotalCounter")]
        public cTotalCounterInfo[] KmGetPastDCATotalCounterData(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            object[] results = this.Invoke("KmGetPastDCATotalCounterData", new object[] {
                        TargetDevice,
                        Conditions});
            // Null when the response holds no aryTotalCounter element.
            return ((cTotalCounterInfo[])(results[0]));
        }
        
        public void KmGetPastDCATotalCounterDataAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetPastDCATotalCounterDataAsync(TargetDevice, Conditions, null);
        }
        
        /// <summary>
        /// Shares its response shape with the synchronous call; only the completion path differs.
        /// </summary>
        public void KmGetPastDCATotalCounterDataAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            if ((this.KmGetPastDCATotalCounterDataOperationCompleted == null)) {
                this.KmGetPastDCATotalCounterDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastDCATotalCounterDataOperationCompleted);
            }
            this.InvokeAsync("KmGetPastDCATotalCounterData", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastDCATotalCounterDataOperationCompleted, userState);
        }
        
        private void OnKmGetPastDCATotalCounterDataOperationCompleted(object arg) {
            if ((this.KmGetPastDCATotalCounterDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastDCATotalCounterDataCompleted(this, new KmGetPastDCATotalCounterDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same return shape as KmGetPastDCATotalCounterData. Only the operation name and action
        /// URI differ, so the server decides which variant answers.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastDCATotalCounterDataEx2100", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("aryTotalCounter")]
        public cTotalCounterInfo[] KmGetPastDCATotalCounterDataEx2100(cTargetDevice objTargetDevice, cHistoryConditions objConditions) {
            object[] results = this.Invoke("KmGetPastDCATotalCounterDataEx2100", new object[] {
                        objTargetDevice,
                        objConditions});
            return ((cTotalCounterInfo[])(results[0]));
        }
        
        public void KmGetPastDCATotalCounterDataEx2100Async(cTargetDevice objTargetDevice, cHistoryConditions objConditions) {
            this.KmGetPastDCATotalCounterDataEx2100Async(objTargetDevice, objConditions, null);
        }
        
        /// <summary>
        /// The parameter names here differ from the other operations, but only their positions
        /// matter on the wire.
        /// </summary>
        public void KmGetPastDCATotalCounterDataEx2100Async(cTargetDevice objTargetDevice, cHistoryConditions objConditions, object userState) {
            if ((this.KmGetPastDCATotalCounterDataEx2100OperationCompleted == null)) {
                this.KmGetPastDCATotalCounterDataEx2100OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastDCATotalCounterDataEx2100OperationCompleted);
            }
            this.InvokeAsync("KmGetPastDCATotalCounterDataEx2100", new object[] {
                        objTargetDevice,
                        objConditions}, this.KmGetPastDCATotalCounterDataEx2100OperationCompleted, userState);
        }
        
        private void OnKmGetPastDCATotalCounterDataEx2100OperationCompleted(object arg) {
            if ((this.KmGetPastDCATotalCounterDataEx2100Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastDCATotalCounterDataEx2100Completed(this, new KmGetPastDCATotalCounterDataEx2100CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here the return is a single element, sProductManufacture, not an array wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetProductManufacture", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("sProductManufacture")]
        public string KmGetProductManufacture(cTargetDevice objTargetDevice) {
            object[] results = this.Invoke("KmGetProductManufacture", new object[] {
                        objTargetDevice});
            // Null when the server omits sProductManufacture from the response.
            return ((string)(results[0]));
        }
        
        public void KmGetProductManufactureAsync(cTargetDevice objTargetDevice) {
            this.KmGetProductManufactureAsync(objTargetDevice, null);
        }
        
        /// <summary>
        /// A single-element request array, because this operation takes only the device.
        /// </summary>
        public void KmGetProductManufactureAsync(cTargetDevice objTargetDevice, object userState) {
            if ((this.KmGetProductManufactureOperationCompleted == null)) {
                this.KmGetProductManufactureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetProductManufactureOperationCompleted);
            }
            this.InvokeAsync("KmGetProductManufacture", new object[] {
                        objTargetDevice}, this.KmGetProductManufactureOperationCompleted, userState);
        }
        
        private void OnKmGetProductManufactureOperationCompleted(object arg) {
            if ((this.KmGetProductManufactureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetProductManufactureCompleted(this, new KmGetProductManufactureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two literals join at compile time into one action string. The break falls inside the
        /// operation name, so both halves must be kept intact when editing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastDCATotalCounterDataEX280SR" +
            "1SP1", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("aryTotalCounter")]
        public cTotalCounterInfo[] KmGetPastDCATotalCounterDataEX280SR1SP1(cTargetDevice TargetDevice, cHistoryConditions Conditions, bool bGetExtendedInfo) {
            object[] results = this.Invoke("KmGetPastDCATotalCounterDataEX280SR1SP1", new object[] {
                        TargetDevice,
                        Conditions,
                        bGetExtendedInfo});
            return ((cTotalCounterInfo[])(results[0]));
        }
        
        public void KmGetPastDCATotalCounterDataEX280SR1SP1Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, bool bGetExtendedInfo) {
            this.KmGetPastDCATotalCounterDataEX280SR1SP1Async(TargetDevice, Conditions, bGetExtendedInfo, null);
        }
        
        public void KmGetPastDCATotalCounterDataEX280SR1SP1Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, bool bGetExtendedInfo, object userState) {
            if ((this.KmGetPastDCATotalCounterDataEX280SR1SP1OperationCompleted == null)) {
                this.KmGetPastDCATotalCounterDataEX280SR1SP1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastDCATotalCounterDataEX280SR1SP1OperationCompleted);
            }
            // The argument array must keep the same three-element order as the synchronous call,
            // or the server receives the values in the wrong fields.
            this.InvokeAsync("KmGetPastDCATotalCounterDataEX280SR1SP1", new object[] {
                        TargetDevice,
                        Conditions,
                        bGetExtendedInfo}, this.KmGetPastDCATotalCounterDataEX280SR1SP1OperationCompleted, userState);
        }
        
        private void OnKmGetPastDCATotalCounterDataEX280SR1SP1OperationCompleted(object arg) {
            if ((this.KmGetPastDCATotalCounterDataEX280SR1SP1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastDCATotalCounterDataEX280SR1SP1Completed(this, new KmGetPastDCATotalCounterDataEX280SR1SP1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response array element is arySizeCounter; the element type is the same one used by
        /// the near-life display setting call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastDCASizeCounterData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("arySizeCounter")]
        public cCounterInfo[] KmGetPastDCASizeCounterData(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            object[] results = this.Invoke("KmGetPastDCASizeCounterData", new object[] {
                        TargetDevice,
                        Conditions});
            // Null when arySizeCounter is missing from the response.
            return ((cCounterInfo[])(results[0]));
        }
        
        public void KmGetPastDCASizeCounterDataAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetPastDCASizeCounterDataAsync(TargetDevice, Conditions, null);
        }
        
        /// <summary>
        /// Completion arrives through KmGetPastDCASizeCounterDataCompleted on the caller's context.
        /// </summary>
        public void KmGetPastDCASizeCounterDataAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            if ((this.KmGetPastDCASizeCounterDataOperationCompleted == null)) {
                this.KmGetPastDCASizeCounterDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastDCASizeCounterDataOperationCompleted);
            }
            this.InvokeAsync("KmGetPastDCASizeCounterData", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastDCASizeCounterDataOperationCompleted, userState);
        }
        
        private void OnKmGetPastDCASizeCounterDataOperationCompleted(object arg) {
            if ((this.KmGetPastDCASizeCounterDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastDCASizeCounterDataCompleted(this, new KmGetPastDCASizeCounterDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the same element type as KmGetPastEcoIndexInfoCounter, but under the wrapper
        /// name aryEcoInfo, so the two operations cannot share a return attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastDCAEcoCounterData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("aryEcoInfo")]
        public cEcoIndexInfoCounter[] KmGetPastDCAEcoCounterData(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            object[] results = this.Invoke("KmGetPastDCAEcoCounterData", new object[] {
                        TargetDevice,
                        Conditions});
            // Null when aryEcoInfo is missing from the response.
            return ((cEcoIndexInfoCounter[])(results[0]));
        }
        
        public void KmGetPastDCAEcoCounterDataAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetPastDCAEcoCounterDataAsync(TargetDevice, Conditions, null);
        }
        
        /// <summary>
        /// Completion arrives through KmGetPastDCAEcoCounterDataCompleted on the caller's context.
        /// </summary>
        public void KmGetPastDCAEcoCounterDataAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            if ((this.KmGetPastDCAEcoCounterDataOperationCompleted == null)) {
                this.KmGetPastDCAEcoCounterDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastDCAEcoCounterDataOperationCompleted);
            }
            this.InvokeAsync("KmGetPastDCAEcoCounterData", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastDCAEcoCounterDataOperationCompleted, userState);
        }
        
        private void OnKmGetPastDCAEcoCounterDataOperationCompleted(object arg) {
            if ((this.KmGetPastDCAEcoCounterDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastDCAEcoCounterDataCompleted(this, new KmGetPastDCAEcoCounterDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response array element is aryTonerCounter, and the items are deserialized as parts
        /// consumption ratio history records.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastDCATonerCounterData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("aryTonerCounter")]
        public cPartsConsumeRatioHistoryData[] KmGetPastDCATonerCounterData(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            object[] results = this.Invoke("KmGetPastDCATonerCounterData", new object[] {
                        TargetDevice,
                        Conditions});
            // Null when aryTonerCounter is missing from the response.
            return ((cPartsConsumeRatioHistoryData[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the completion arguments report null for UserState.
        /// </summary>
        public void KmGetPastDCATonerCounterDataAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetPastDCATonerCounterDataAsync(TargetDevice, Conditions, null);
        }
    }
}

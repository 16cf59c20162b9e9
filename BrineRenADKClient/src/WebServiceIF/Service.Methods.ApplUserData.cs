#pragma warning disable 1591

namespace BrineRen.ADK.Client.WebServiceIF {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion callback for KmSetApplUserData async calls. The operation returns nothing, so
        /// it raises KmSetApplUserDataCompleted with only the error, the cancellation flag and the
        /// user state. If no handler is attached, the outcome is dropped without notice, and that
        /// includes any exception from the call.
        /// </summary>
        private void OnKmSetApplUserDataOperationCompleted(object arg) {
            if ((this.KmSetApplUserDataCompleted != null)) {
                // InvokeAsync posts an InvokeCompletedEventArgs to its callback, which is why this
                // cast holds. Calling this method directly with any other object would throw
                // InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmSetApplUserDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetApplUserData2", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetApplUserData2(string ApplicationID, string UserID, string DataID, bool OverwriteFlg, string Description, object Data) {
            // Invoke finds the proxy method by this string to build the message, so the string
            // must match the method name exactly. It blocks until the response arrives and throws
            // on a SOAP fault or a transport failure. The array is serialized by position into the
            // wrapped request element, so its order must follow the parameter list. Data is typed
            // object, so its runtime type must be one the XML serializer can write.
            this.Invoke("KmSetApplUserData2", new object[] {
                        ApplicationID,
                        UserID,
                        DataID,
                        OverwriteFlg,
                        Description,
                        Data});
        }
        
        /// <remarks/>
        public void KmSetApplUserData2Async(string ApplicationID, string UserID, string DataID, bool OverwriteFlg, string Description, object Data) {
            // With a null userState, this call cannot be singled out later by CancelAsync, and the
            // Completed handler sees UserState as null.
            this.KmSetApplUserData2Async(ApplicationID, UserID, DataID, OverwriteFlg, Description, Data, null);
        }
        
        /// <remarks/>
        public void KmSetApplUserData2Async(string ApplicationID, string UserID, string DataID, bool OverwriteFlg, string Description, object Data, object userState) {
            // The delegate is built on the first async call and kept in the field, so later calls
            // reuse one instance. It holds no per-call data, because each call's outcome arrives
            // as the callback's argument.
            if ((this.KmSetApplUserData2OperationCompleted == null)) {
                this.KmSetApplUserData2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmSetApplUserData2OperationCompleted);
            }
            // InvokeAsync returns at once and runs the request in the background. The callback is
            // posted through the synchronization context captured at this call, so the Completed
            // event fires on the starting UI thread when there is one. A non-null userState must
            // differ from those of calls still pending.
            this.InvokeAsync("KmSetApplUserData2", new object[] {
                        ApplicationID,
                        UserID,
                        DataID,
                        OverwriteFlg,
                        Description,
                        Data}, this.KmSetApplUserData2OperationCompleted, userState);
        }
        
        /// <summary>
        /// The event gets a plain AsyncCompletedEventArgs because this void operation has nothing
        /// to return. A failed call does not throw here, so handlers must check Error themselves.
        /// </summary>
        private void OnKmSetApplUserData2OperationCompleted(object arg) {
            if ((this.KmSetApplUserData2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is null on success. Cancelled is set when CancelAsync stopped the call
                // that carries this UserState.
                this.KmSetApplUserData2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetThresholdSettingUserData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetThresholdSettingUserData(string ApplicationID, string UserID, string DataIDPrefix, string ProductID, int nThresholdSetupId, bool OverwriteFlg, string Description, object Data) {
            // The request holds eight values in this order: ApplicationID, UserID, DataIDPrefix,
            // ProductID, nThresholdSetupId, OverwriteFlg, Description, Data. Four of the leading
            // values are strings, so a swap among them still compiles and type-checks, but it
            // sends each value under the wrong element name.
            this.Invoke("KmSetThresholdSettingUserData", new object[] {
                        ApplicationID,
                        UserID,
                        DataIDPrefix,
                        ProductID,
                        nThresholdSetupId,
                        OverwriteFlg,
                        Description,
                        Data});
        }
        
        /// <remarks/>
        public void KmSetThresholdSettingUserDataAsync(string ApplicationID, string UserID, string DataIDPrefix, string ProductID, int nThresholdSetupId, bool OverwriteFlg, string Description, object Data) {
            // Forwards null as userState. Concurrent calls started through this overload therefore
            // cannot be told apart in the Completed handler.
            this.KmSetThresholdSettingUserDataAsync(ApplicationID, UserID, DataIDPrefix, ProductID, nThresholdSetupId, OverwriteFlg, Description, Data, null);
        }
        
        /// <remarks/>
        public void KmSetThresholdSettingUserDataAsync(string ApplicationID, string UserID, string DataIDPrefix, string ProductID, int nThresholdSetupId, bool OverwriteFlg, string Description, object Data, object userState) {
            // One callback is shared by every KmSetThresholdSettingUserData async call on this
            // instance. It is created here only while the field is still null.
            if ((this.KmSetThresholdSettingUserDataOperationCompleted == null)) {
                this.KmSetThresholdSettingUserDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmSetThresholdSettingUserDataOperationCompleted);
            }
            // Carries the same eight values, in the same order, as the blocking form, so both
            // paths produce the same request element.
            this.InvokeAsync("KmSetThresholdSettingUserData", new object[] {
                        ApplicationID,
                        UserID,
                        DataIDPrefix,
                        ProductID,
                        nThresholdSetupId,
                        OverwriteFlg,
                        Description,
                        Data}, this.KmSetThresholdSettingUserDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Matches the void blocking method: it forwards error, cancellation and user state to
        /// KmSetThresholdSettingUserDataCompleted, with no results.
        /// </summary>
        private void OnKmSetThresholdSettingUserDataOperationCompleted(object arg) {
            if ((this.KmSetThresholdSettingUserDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmSetThresholdSettingUserDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetApplUserData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("data")]
        public object KmGetApplUserData(string UserID, string DataID) {
            // Invoke returns the response parts as an array. Element 0 is the return value, read
            // from the element named data by the return attribute. This operation has no out
            // parameters, so nothing follows it.
            object[] results = this.Invoke("KmGetApplUserData", new object[] {
                        UserID,
                        DataID});
            // The return type is object, so the value is whatever the XML serializer built from
            // the data element. Callers must check its runtime type before casting, and they get
            // null when the element is absent.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void KmGetApplUserDataAsync(string UserID, string DataID) {
            // Unlike the ApplicationID variants, this operation identifies the entry by UserID and
            // DataID alone.
            this.KmGetApplUserDataAsync(UserID, DataID, null);
        }
        
        /// <remarks/>
        public void KmGetApplUserDataAsync(string UserID, string DataID, object userState) {
            // The callback field is created on first use and reused for every later
            // KmGetApplUserData async call.
            if ((this.KmGetApplUserDataOperationCompleted == null)) {
                this.KmGetApplUserDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetApplUserDataOperationCompleted);
            }
            // Nothing is returned here. The fetched value reaches the caller only through
            // KmGetApplUserDataCompleted, once the callback has run.
            this.InvokeAsync("KmGetApplUserData", new object[] {
                        UserID,
                        DataID}, this.KmGetApplUserDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this handler passes invokeArgs.Results to its event
        /// arguments. The returned data sits at index 0 of that array, as in the blocking form.
        /// </summary>
        private void OnKmGetApplUserDataOperationCompleted(object arg) {
            if ((this.KmGetApplUserDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetApplUserDataCompleted(this, new KmGetApplUserDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetApplUserData2", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("data")]
        public object KmGetApplUserData2(string ApplicationID, string UserID, string DataID) {
            // Sends three values, ApplicationID first and then UserID and DataID, matching the
            // parameter list one to one.
            object[] results = this.Invoke("KmGetApplUserData2", new object[] {
                        ApplicationID,
                        UserID,
                        DataID});
            // Returns the data element as deserialized into object, or null if the element is
            // missing. Callers need both a null check and a type check.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void KmGetApplUserData2Async(string ApplicationID, string UserID, string DataID) {
            // Uses a null userState, so this call is not tracked for cancellation by state.
            this.KmGetApplUserData2Async(ApplicationID, UserID, DataID, null);
        }
        
        /// <remarks/>
        public void KmGetApplUserData2Async(string ApplicationID, string UserID, string DataID, object userState) {
            // Reuses the one stored callback, creating it only when the field is still null.
            if ((this.KmGetApplUserData2OperationCompleted == null)) {
                this.KmGetApplUserData2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetApplUserData2OperationCompleted);
            }
            // The three values go in the same order as in KmGetApplUserData2, so both paths
            // produce the same wrapped request.
            this.InvokeAsync("KmGetApplUserData2", new object[] {
                        ApplicationID,
                        UserID,
                        DataID}, this.KmGetApplUserData2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the raw result array, not a cast value, to KmGetApplUserData2CompletedEventArgs.
        /// Any cast therefore happens when the handler reads the result.
        /// </summary>
        private void OnKmGetApplUserData2OperationCompleted(object arg) {
            if ((this.KmGetApplUserData2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetApplUserData2Completed(this, new KmGetApplUserData2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetThresholdSettingUserData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("data")]
        public object KmGetThresholdSettingUserData(string ApplicationID, string UserID, string DataIDPrefix, string ProductID, int nThresholdSetupId) {
            // Sends the same five leading values that KmSetThresholdSettingUserData sends before
            // OverwriteFlg, in the same order. nThresholdSetupId is boxed as an int.
            object[] results = this.Invoke("KmGetThresholdSettingUserData", new object[] {
                        ApplicationID,
                        UserID,
                        DataIDPrefix,
                        ProductID,
                        nThresholdSetupId});
            // Like the other get operations, it reads element 0 from the data element and returns
            // it untyped, or null if the element is absent.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void KmGetThresholdSettingUserDataAsync(string ApplicationID, string UserID, string DataIDPrefix, string ProductID, int nThresholdSetupId) {
            // The short overload passes null as userState and otherwise behaves the same as the
            // full one.
            this.KmGetThresholdSettingUserDataAsync(ApplicationID, UserID, DataIDPrefix, ProductID, nThresholdSetupId, null);
        }
        
        /// <remarks/>
        public void KmGetThresholdSettingUserDataAsync(string ApplicationID, string UserID, string DataIDPrefix, string ProductID, int nThresholdSetupId, object userState) {
            // The stored callback is created once, on the first threshold-read async call, and
            // then reused.
            if ((this.KmGetThresholdSettingUserDataOperationCompleted == null)) {
                this.KmGetThresholdSettingUserDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetThresholdSettingUserDataOperationCompleted);
            }
            // Same five values in the same order as the blocking form. The outcome arrives only
            // through KmGetThresholdSettingUserDataCompleted.
            this.InvokeAsync("KmGetThresholdSettingUserData", new object[] {
                        ApplicationID,
                        UserID,
                        DataIDPrefix,
                        ProductID,
                        nThresholdSetupId}, this.KmGetThresholdSettingUserDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results along with error, cancellation and user state. When Error is set, the
        /// result array is not meant to be read.
        /// </summary>
        private void OnKmGetThresholdSettingUserDataOperationCompleted(object arg) {
            if ((this.KmGetThresholdSettingUserDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetThresholdSettingUserDataCompleted(this, new KmGetThresholdSettingUserDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmDeleteApplUserData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmDeleteApplUserData(string UserID, string DataID) {
            // A void delete, so the result array from Invoke is ignored. Success shows only as the
            // absence of an exception, and a fault or transport failure propagates to the caller.
            this.Invoke("KmDeleteApplUserData", new object[] {
                        UserID,
                        DataID});
        }
        
        /// <remarks/>
        public void KmDeleteApplUserDataAsync(string UserID, string DataID) {
            // Uses a null userState, which the handler then receives as UserState.
            this.KmDeleteApplUserDataAsync(UserID, DataID, null);
        }
        
        /// <remarks/>
        public void KmDeleteApplUserDataAsync(string UserID, string DataID, object userState) {
            // The callback is built once per instance and shared by every KmDeleteApplUserData
            // async call.
            if ((this.KmDeleteApplUserDataOperationCompleted == null)) {
                this.KmDeleteApplUserDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmDeleteApplUserDataOperationCompleted);
            }
            // Only UserID and DataID are sent, in parameter order, the same pair that
            // KmGetApplUserData takes.
            this.InvokeAsync("KmDeleteApplUserData", new object[] {
                        UserID,
                        DataID}, this.KmDeleteApplUserDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// A delete returns nothing, so only error, cancellation flag and user state reach
        /// KmDeleteApplUserDataCompleted. With no subscriber, a failed delete goes unreported.
        /// </summary>
        private void OnKmDeleteApplUserDataOperationCompleted(object arg) {
            if ((this.KmDeleteApplUserDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmDeleteApplUserDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmDeleteApplUserData2", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmDeleteApplUserData2(string ApplicationID, string UserID, string DataID) {
            // Sends ApplicationID, UserID and DataID, the same three values KmGetApplUserData2
            // uses, and discards the empty result.
            this.Invoke("KmDeleteApplUserData2", new object[] {
                        ApplicationID,
                        UserID,
                        DataID});
        }
        
        /// <remarks/>
        public void KmDeleteApplUserData2Async(string ApplicationID, string UserID, string DataID) {
            // The null userState means this call cannot be cancelled by state later.
            this.KmDeleteApplUserData2Async(ApplicationID, UserID, DataID, null);
        }
        
        /// <remarks/>
        public void KmDeleteApplUserData2Async(string ApplicationID, string UserID, string DataID, object userState) {
            // Creates the stored callback only when the field is null, so repeated deletes share
            // one delegate.
            if ((this.KmDeleteApplUserData2OperationCompleted == null)) {
                this.KmDeleteApplUserData2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmDeleteApplUserData2OperationCompleted);
            }
            // The request element matches the blocking KmDeleteApplUserData2 form, value for
            // value.
            this.InvokeAsync("KmDeleteApplUserData2", new object[] {
                        ApplicationID,
                        UserID,
                        DataID}, this.KmDeleteApplUserData2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises KmDeleteApplUserData2Completed without results. An exception from the call is
        /// available only through the event's Error.
        /// </summary>
        private void OnKmDeleteApplUserData2OperationCompleted(object arg) {
            if ((this.KmDeleteApplUserData2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmDeleteApplUserData2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmDeleteThresholdSettingUserData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmDeleteThresholdSettingUserData(string ApplicationID, string UserID, string DataIDPrefix, string ProductID, int nThresholdSetupId) {
            // Sends the five values that KmGetThresholdSettingUserData sends, in the same order,
            // so an entry is addressed the same way for reading and for deleting.
            this.Invoke("KmDeleteThresholdSettingUserData", new object[] {
                        ApplicationID,
                        UserID,
                        DataIDPrefix,
                        ProductID,
                        nThresholdSetupId});
        }
        
        /// <remarks/>
        public void KmDeleteThresholdSettingUserDataAsync(string ApplicationID, string UserID, string DataIDPrefix, string ProductID, int nThresholdSetupId) {
            // Forwards to the userState overload with null.
            this.KmDeleteThresholdSettingUserDataAsync(ApplicationID, UserID, DataIDPrefix, ProductID, nThresholdSetupId, null);
        }
        
        /// <remarks/>
        public void KmDeleteThresholdSettingUserDataAsync(string ApplicationID, string UserID, string DataIDPrefix, string ProductID, int nThresholdSetupId, object userState) {
            // The callback field is filled on the first async delete and kept for later ones.
            if ((this.KmDeleteThresholdSettingUserDataOperationCompleted == null)) {
                this.KmDeleteThresholdSettingUserDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmDeleteThresholdSettingUserDataOperationCompleted);
            }
            // The parameter order in this array must match the blocking
            // KmDeleteThresholdSettingUserData form.
            this.InvokeAsync("KmDeleteThresholdSettingUserData", new object[] {
                        ApplicationID,
                        UserID,
                        DataIDPrefix,
                        ProductID,
                        nThresholdSetupId}, this.KmDeleteThresholdSettingUserDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards only the completion status. If no handler is attached, the outcome is lost.
        /// </summary>
        private void OnKmDeleteThresholdSettingUserDataOperationCompleted(object arg) {
            if ((this.KmDeleteThresholdSettingUserDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmDeleteThresholdSettingUserDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetApplUserDataList", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("DataList")]
        public cApplUserDataList[] KmGetApplUserDataList(string UserID) {
            // The return attribute reads the result as an XML array element named DataList, so
            // element 0 holds a cApplUserDataList array. An empty DataList gives an empty array,
            // and a missing one gives null.
            object[] results = this.Invoke("KmGetApplUserDataList", new object[] {
                        UserID});
            // The cast throws InvalidCastException if the serializer returns a different type at
            // index 0. Callers must handle a null result separately from an empty array.
            return ((cApplUserDataList[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetApplUserDataListAsync(string UserID) {
            // A null userState leaves this call untracked by state for cancellation.
            this.KmGetApplUserDataListAsync(UserID, null);
        }
        
        /// <remarks/>
        public void KmGetApplUserDataListAsync(string UserID, object userState) {
            // The callback is created once per instance, on the first list request.
            if ((this.KmGetApplUserDataListOperationCompleted == null)) {
                this.KmGetApplUserDataListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetApplUserDataListOperationCompleted);
            }
            // Only UserID is sent. The list arrives through KmGetApplUserDataListCompleted, not
            // from this method.
            this.InvokeAsync("KmGetApplUserDataList", new object[] {
                        UserID}, this.KmGetApplUserDataListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the untyped result array on to KmGetApplUserDataListCompletedEventArgs. The cast
        /// to cApplUserDataList[] is left to whoever reads it.
        /// </summary>
        private void OnKmGetApplUserDataListOperationCompleted(object arg) {
            if ((this.KmGetApplUserDataListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetApplUserDataListCompleted(this, new KmGetApplUserDataListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetApplUserDataList2", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("DataList")]
        public cApplUserDataList[] KmGetApplUserDataList2(string ApplicationID, string UserID) {
            // Sends ApplicationID first and then UserID, matching the parameter order.
            object[] results = this.Invoke("KmGetApplUserDataList2", new object[] {
                        ApplicationID,
                        UserID});
            // Same conversion as KmGetApplUserDataList: a missing DataList element yields null,
            // and an empty one yields an empty array.
            return ((cApplUserDataList[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetApplUserDataList2Async(string ApplicationID, string UserID) {
            // Forwards to the full overload with a null userState.
            this.KmGetApplUserDataList2Async(ApplicationID, UserID, null);
        }
        
        /// <remarks/>
        public void KmGetApplUserDataList2Async(string ApplicationID, string UserID, object userState) {
            // The callback is created here only while the field is null, then reused by every
            // later call.
            if ((this.KmGetApplUserDataList2OperationCompleted == null)) {
                this.KmGetApplUserDataList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetApplUserDataList2OperationCompleted);
            }
            // The array order must stay ApplicationID, UserID to match the wrapped request.
            this.InvokeAsync("KmGetApplUserDataList2", new object[] {
                        ApplicationID,
                        UserID}, this.KmGetApplUserDataList2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Includes Results so the handler can reach the returned list, at index 0 as in the
        /// blocking form.
        /// </summary>
        private void OnKmGetApplUserDataList2OperationCompleted(object arg) {
            if ((this.KmGetApplUserDataList2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetApplUserDataList2Completed(this, new KmGetApplUserDataList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastPaperSensorCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cPaperSensorInfo[] KmGetPastPaperSensorCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // TargetDevice and Conditions are complex types that the XML serializer writes as
            // nested elements. Their serializable public members therefore decide what the request
            // contains.
            object[] results = this.Invoke("KmGetPastPaperSensorCounter", new object[] {
                        TargetDevice,
                        Conditions});
            // HistoryData is read as an XML array of cPaperSensorInfo. The result is null when
            // that element is missing and empty when it holds no items.
            return ((cPaperSensorInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetPastPaperSensorCounterAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // A null userState is passed, so concurrent history requests started this way cannot
            // be told apart in the handler.
            this.KmGetPastPaperSensorCounterAsync(TargetDevice, Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetPastPaperSensorCounterAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // The callback is created on the first history request and reused after that.
            if ((this.KmGetPastPaperSensorCounterOperationCompleted == null)) {
                this.KmGetPastPaperSensorCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastPaperSensorCounterOperationCompleted);
            }
            // Both arguments are serialized in parameter order, device first and conditions
            // second.
            this.InvokeAsync("KmGetPastPaperSensorCounter", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastPaperSensorCounterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the raw results to KmGetPastPaperSensorCounterCompletedEventArgs. Error must be
        /// checked before the history data is used.
        /// </summary>
        private void OnKmGetPastPaperSensorCounterOperationCompleted(object arg) {
            if ((this.KmGetPastPaperSensorCounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastPaperSensorCounterCompleted(this, new KmGetPastPaperSensorCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastPaperSensorCounterEX251SR1", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cPaperSensorInfoEX251SR1[] KmGetPastPaperSensorCounterEX251SR1(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Takes the same request arguments as KmGetPastPaperSensorCounter but uses its own
            // SOAP action and result type, so each method must be paired with the operation whose
            // response it can parse.
            object[] results = this.Invoke("KmGetPastPaperSensorCounterEX251SR1", new object[] {
                        TargetDevice,
                        Conditions});
            // The cast requires index 0 to be a cPaperSensorInfoEX251SR1 array. A missing
            // HistoryData element returns null.
            return ((cPaperSensorInfoEX251SR1[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetPastPaperSensorCounterEX251SR1Async(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Forwards with a null userState.
            this.KmGetPastPaperSensorCounterEX251SR1Async(TargetDevice, Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetPastPaperSensorCounterEX251SR1Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // Lazily builds the stored callback for this operation, separate from the one used by
            // KmGetPastPaperSensorCounter.
            if ((this.KmGetPastPaperSensorCounterEX251SR1OperationCompleted == null)) {
                this.KmGetPastPaperSensorCounterEX251SR1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastPaperSensorCounterEX251SR1OperationCompleted);
            }
            // Device and conditions are sent in parameter order, matching the blocking form.
            this.InvokeAsync("KmGetPastPaperSensorCounterEX251SR1", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastPaperSensorCounterEX251SR1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises KmGetPastPaperSensorCounterEX251SR1Completed with the results, or with an error
        /// if the call failed.
        /// </summary>
        private void OnKmGetPastPaperSensorCounterEX251SR1OperationCompleted(object arg) {
            if ((this.KmGetPastPaperSensorCounterEX251SR1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastPaperSensorCounterEX251SR1Completed(this, new KmGetPastPaperSensorCounterEX251SR1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastPartsConsumeRatio", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cPartsConsumeRatioHistoryData[] KmGetPastPartsConsumeRatio(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Sends the shared TargetDevice and Conditions pair. The response element HistoryData
            // is read into a cPartsConsumeRatioHistoryData array.
            object[] results = this.Invoke("KmGetPastPartsConsumeRatio", new object[] {
                        TargetDevice,
                        Conditions});
            // Index 0 holds the deserialized array. It is null if HistoryData is absent and empty
            // if the element holds no items.
            return ((cPartsConsumeRatioHistoryData[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetPastPartsConsumeRatioAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // The null userState overload offers no way to cancel this request by state.
            this.KmGetPastPartsConsumeRatioAsync(TargetDevice, Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetPastPartsConsumeRatioAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // The callback is created once and stored for later parts-ratio requests.
            if ((this.KmGetPastPartsConsumeRatioOperationCompleted == null)) {
                this.KmGetPastPartsConsumeRatioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastPartsConsumeRatioOperationCompleted);
            }
            // Same two values in the same order as the blocking call.
            this.InvokeAsync("KmGetPastPartsConsumeRatio", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastPartsConsumeRatioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands Results on untyped. The handler must check Error and Cancelled before reading the
        /// ratios.
        /// </summary>
        private void OnKmGetPastPartsConsumeRatioOperationCompleted(object arg) {
            if ((this.KmGetPastPartsConsumeRatioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastPartsConsumeRatioCompleted(this, new KmGetPastPartsConsumeRatioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastModeSizeCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cModeSizeCounterInfo[] KmGetPastModeSizeCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Same request shape as the other history operations. The response is read into a
            // cModeSizeCounterInfo array from the HistoryData element.
            object[] results = this.Invoke("KmGetPastModeSizeCounter", new object[] {
                        TargetDevice,
                        Conditions});
            // The cast fails only if index 0 is of another type. A null return means the
            // HistoryData element was absent.
            return ((cModeSizeCounterInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetPastModeSizeCounterAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Forwards with a null userState.
            this.KmGetPastModeSizeCounterAsync(TargetDevice, Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetPastModeSizeCounterAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // Reuses one stored callback for every mode-size history request on this instance.
            if ((this.KmGetPastModeSizeCounterOperationCompleted == null)) {
                this.KmGetPastModeSizeCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastModeSizeCounterOperationCompleted);
            }
            // Arguments are passed in parameter order. The outcome arrives through
            // KmGetPastModeSizeCounterCompleted.
            this.InvokeAsync("KmGetPastModeSizeCounter", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastModeSizeCounterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Includes Results, so the handler can reach the mode-size history at index 0.
        /// </summary>
        private void OnKmGetPastModeSizeCounterOperationCompleted(object arg) {
            if ((this.KmGetPastModeSizeCounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastModeSizeCounterCompleted(this, new KmGetPastModeSizeCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastBillingCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cBillingCounterInfo[] KmGetPastBillingCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Same request shape as the other history operations. HistoryData is deserialized into
            // a cBillingCounterInfo array.
            object[] results = this.Invoke("KmGetPastBillingCounter", new object[] {
                        TargetDevice,
                        Conditions});
            // Returns null when HistoryData is missing and an empty array when it has no items.
            // Callers need both checks.
            return ((cBillingCounterInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetPastBillingCounterAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Forwards with a null userState, so the handler cannot tell concurrent calls of this
            // overload apart.
            this.KmGetPastBillingCounterAsync(TargetDevice, Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetPastBillingCounterAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // The callback is created on the first billing-history request and kept for later
            // ones.
            if ((this.KmGetPastBillingCounterOperationCompleted == null)) {
                this.KmGetPastBillingCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastBillingCounterOperationCompleted);
            }
            // Device and conditions are sent in the same order as the blocking form.
            this.InvokeAsync("KmGetPastBillingCounter", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastBillingCounterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the result array, error, cancellation and user state to
        /// KmGetPastBillingCounterCompleted. Without a subscriber, both the data and any error are
        /// discarded.
        /// </summary>
        private void OnKmGetPastBillingCounterOperationCompleted(object arg) {
            if ((this.KmGetPastBillingCounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastBillingCounterCompleted(this, new KmGetPastBillingCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }

}

#pragma warning restore 1591

/*
 * Exposes a set of server operations as SOAP document/literal calls over HTTP, each in a blocking
 * form and an event-based asynchronous form. The blocking method hands its arguments, in parameter
 * order, to the inherited Invoke, which serializes them, posts the request and returns the
 * deserialized response values; element 0 is cast to the declared return type. The async overloads
 * pass the same operation name to InvokeAsync, so they reuse the blocking method's attributes for
 * the wire format. Completion comes back through a SendOrPostCallback field created on first use,
 * and a private handler wraps the result in typed event args and raises the operation's public
 * event. Each operation keeps its own delegate field and event; what they share is the inherited
 * proxy configuration such as Url and Timeout.
 */
namespace BrineRen.ADK.Client.WebServiceIF {
public partial class Service : global::System.Web.Services.Protocols.SoapHttpClientProtocol {

    /// <summary>
    /// The first string is sent as the SOAPAction header. Literal with Wrapped makes the request
    /// body one element named after the operation in RequestNamespace, with one child per parameter
    /// named after the C# parameter. Renaming CounterCondions therefore renames the element on the
    /// wire, and the server would no longer match it.
    /// </summary>
    [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmAdvGetDeviceDataInTotalCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: global::System.Xml.Serialization.XmlElementAttribute("CounterInfoList")]
    public cCounterInfoList KmAdvGetDeviceDataInTotalCounter(cCounterConditions CounterCondions) {
        // Invoke looks up this method's serialization metadata by this exact string, so it must
        // equal the C# method name. The array is matched to the parameters by position. The call
        // blocks until the response arrives, and on a SOAP fault (SoapException) or an HTTP
        // failure (WebException) it throws instead of returning.
        object[] results = this.Invoke("KmAdvGetDeviceDataInTotalCounter", new object[] {
                    CounterCondions});
        // results holds the return value first, then any out or ref values. This method has none,
        // so index 0 is the only entry. A null return passes through the cast as null.
        return ((cCounterInfoList)(results[0]));
    }
    
    /// <summary>
    /// Passing null as userState leaves UserState null in the completion event. The caller then has
    /// no state object of its own to hand to CancelAsync for this call.
    /// </summary>
    public void KmAdvGetDeviceDataInTotalCounterAsync(cCounterConditions CounterCondions) {
        this.KmAdvGetDeviceDataInTotalCounterAsync(CounterCondions, null);
    }
    
    /// <summary>
    /// Returns at once. The outcome is reported only through the completed event raised by the
    /// handler below.
    /// </summary>
    public void KmAdvGetDeviceDataInTotalCounterAsync(cCounterConditions CounterCondions, object userState) {
        // The delegate is built on the first async call and kept in the field. Later calls reuse
        // it, so every completion of this operation goes through the one handler.
        if ((this.KmAdvGetDeviceDataInTotalCounterOperationCompleted == null)) {
            this.KmAdvGetDeviceDataInTotalCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmAdvGetDeviceDataInTotalCounterOperationCompleted);
        }
        // InvokeAsync runs the request in the background and invokes the delegate once with an
        // InvokeCompletedEventArgs holding Results, Error, Cancelled and the userState given here.
        // Under the event-based async pattern the callback is posted through the synchronization
        // context captured at this call, so in a UI application the event fires on the UI thread.
        this.InvokeAsync("KmAdvGetDeviceDataInTotalCounter", new object[] {
                    CounterCondions}, this.KmAdvGetDeviceDataInTotalCounterOperationCompleted, userState);
    }
    
    /// <summary>
    /// Runs once per finished async call, whether it succeeded, failed or was cancelled.
    /// </summary>
    private void OnKmAdvGetDeviceDataInTotalCounterOperationCompleted(object arg) {
        // With no subscriber the outcome, including any Error, is dropped silently.
        if ((this.KmAdvGetDeviceDataInTotalCounterCompleted != null)) {
            // The base class passes an InvokeCompletedEventArgs as the callback state, which is
            // why the plain object can be cast directly.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results is passed on as the same array the blocking form indexes. An error is not
            // thrown here but carried in the args, so subscribers should check Error and Cancelled
            // before reading the result.
            this.KmAdvGetDeviceDataInTotalCounterCompleted(this, new KmAdvGetDeviceDataInTotalCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Same request and response shape as the total counter operation (one cCounterConditions in, a
    /// CounterInfoList out). Only the action and the operation name tell the two apart, so those
    /// strings must stay paired with the right method.
    /// </summary>
    [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmAdvGetDeviceDataInSizeCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: global::System.Xml.Serialization.XmlElementAttribute("CounterInfoList")]
    public cCounterInfoList KmAdvGetDeviceDataInSizeCounter(cCounterConditions CounterCondions) {
        // The name here must match this method. If it named the total counter method instead, that
        // method's SOAPAction would be used, because metadata is looked up by the string.
        object[] results = this.Invoke("KmAdvGetDeviceDataInSizeCounter", new object[] {
                    CounterCondions});
        return ((cCounterInfoList)(results[0]));
    }
    
    public void KmAdvGetDeviceDataInSizeCounterAsync(cCounterConditions CounterCondions) {
        this.KmAdvGetDeviceDataInSizeCounterAsync(CounterCondions, null);
    }
    
    /// <summary>
    /// Same flow as the other async overloads, but with its own delegate field and event.
    /// Completions of this operation never reach the total counter subscribers.
    /// </summary>
    public void KmAdvGetDeviceDataInSizeCounterAsync(cCounterConditions CounterCondions, object userState) {
        if ((this.KmAdvGetDeviceDataInSizeCounterOperationCompleted == null)) {
            this.KmAdvGetDeviceDataInSizeCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmAdvGetDeviceDataInSizeCounterOperationCompleted);
        }
        this.InvokeAsync("KmAdvGetDeviceDataInSizeCounter", new object[] {
                    CounterCondions}, this.KmAdvGetDeviceDataInSizeCounterOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raised only for this operation's completions. Results is forwarded unchanged for the typed
    /// args to expose.
    /// </summary>
    private void OnKmAdvGetDeviceDataInSizeCounterOperationCompleted(object arg) {
        if ((this.KmAdvGetDeviceDataInSizeCounterCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.KmAdvGetDeviceDataInSizeCounterCompleted(this, new KmAdvGetDeviceDataInSizeCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Another single-conditions counter query returning CounterInfoList. The wire format is fixed
    /// by this attribute together with the parameter name.
    /// </summary>
    [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmAdvGetDeviceDataInJAMCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: global::System.Xml.Serialization.XmlElementAttribute("CounterInfoList")]
    public cCounterInfoList KmAdvGetDeviceDataInJAMCounter(cCounterConditions CounterCondions) {
        // Blocks like the other counter queries. A SOAP fault or HTTP error surfaces as an
        // exception rather than as a null list.
        object[] results = this.Invoke("KmAdvGetDeviceDataInJAMCounter", new object[] {
                    CounterCondions});
        return ((cCounterInfoList)(results[0]));
    }
    
    public void KmAdvGetDeviceDataInJAMCounterAsync(cCounterConditions CounterCondions) {
        this.KmAdvGetDeviceDataInJAMCounterAsync(CounterCondions, null);
    }
    
    /// <summary>
    /// userState is carried through unchanged to UserState. It lets one handler tell apart several
    /// pending calls of this operation started with different state objects.
    /// </summary>
    public void KmAdvGetDeviceDataInJAMCounterAsync(cCounterConditions CounterCondions, object userState) {
        if ((this.KmAdvGetDeviceDataInJAMCounterOperationCompleted == null)) {
            this.KmAdvGetDeviceDataInJAMCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmAdvGetDeviceDataInJAMCounterOperationCompleted);
        }
        this.InvokeAsync("KmAdvGetDeviceDataInJAMCounter", new object[] {
                    CounterCondions}, this.KmAdvGetDeviceDataInJAMCounterOperationCompleted, userState);
    }
    
    /// <summary>
    /// Builds the operation-specific args from the raw InvokeCompletedEventArgs. Cancelled and
    /// Error are copied as they are, so a cancelled call still raises the event.
    /// </summary>
    private void OnKmAdvGetDeviceDataInJAMCounterOperationCompleted(object arg) {
        if ((this.KmAdvGetDeviceDataInJAMCounterCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.KmAdvGetDeviceDataInJAMCounterCompleted(this, new KmAdvGetDeviceDataInJAMCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Unlike the other counter queries, this request body has two child elements, Mode then
    /// CounterCondions, in parameter order.
    /// </summary>
    [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmAdvGetDeviceDataInModeCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: global::System.Xml.Serialization.XmlElementAttribute("CounterInfoList")]
    public cCounterInfoList KmAdvGetDeviceDataInModeCounter(eModeCounter Mode, cCounterConditions CounterCondions) {
        // The array order must follow the parameter order, because Invoke maps values by position.
        // Swapping Mode and CounterCondions here would pair each value with the other parameter's
        // serializer and fail at run time. XmlSerializer writes the enum as its member name text
        // unless the enum type says otherwise.
        object[] results = this.Invoke("KmAdvGetDeviceDataInModeCounter", new object[] {
                    Mode,
                    CounterCondions});
        return ((cCounterInfoList)(results[0]));
    }
    
    public void KmAdvGetDeviceDataInModeCounterAsync(eModeCounter Mode, cCounterConditions CounterCondions) {
        this.KmAdvGetDeviceDataInModeCounterAsync(Mode, CounterCondions, null);
    }
    
    /// <summary>
    /// Both arguments are sent in the same order as in the blocking form. Only the trailing
    /// userState is local to the client.
    /// </summary>
    public void KmAdvGetDeviceDataInModeCounterAsync(eModeCounter Mode, cCounterConditions CounterCondions, object userState) {
        if ((this.KmAdvGetDeviceDataInModeCounterOperationCompleted == null)) {
            this.KmAdvGetDeviceDataInModeCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmAdvGetDeviceDataInModeCounterOperationCompleted);
        }
        // The two-value array must keep the same order as in the blocking call above.
        this.InvokeAsync("KmAdvGetDeviceDataInModeCounter", new object[] {
                    Mode,
                    CounterCondions}, this.KmAdvGetDeviceDataInModeCounterOperationCompleted, userState);
    }
    
    /// <summary>
    /// Reached only for this operation. Its args type differs from the other counter queries even
    /// though the result type is the same.
    /// </summary>
    private void OnKmAdvGetDeviceDataInModeCounterOperationCompleted(object arg) {
        if ((this.KmAdvGetDeviceDataInModeCounterCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.KmAdvGetDeviceDataInModeCounterCompleted(this, new KmAdvGetDeviceDataInModeCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The response element is named objCWMHistoryInfoList, not CounterInfoList. The return
    /// attribute below must match the server's element name or the result deserializes as null.
    /// </summary>
    [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmAdvGetDeviceDataInWarningHistory", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: global::System.Xml.Serialization.XmlElementAttribute("objCWMHistoryInfoList")]
    public cCWMHistoryInfoList KmAdvGetDeviceDataInWarningHistory(cAdvHistoryConditions objCondition, int nTimeOutSec) {
        // nTimeOutSec is only sent to the server as an int element in the body; it does not change
        // this proxy's own HTTP Timeout (100000 ms unless changed). For example, with nTimeOutSec
        // = 120 and the default Timeout, the client gives up with a WebException after 100 seconds
        // even though the server was given 120.
        object[] results = this.Invoke("KmAdvGetDeviceDataInWarningHistory", new object[] {
                    objCondition,
                    nTimeOutSec});
        // The single return value is cast to the history list type. There are no out parameters,
        // so index 0 is the only entry.
        return ((cCWMHistoryInfoList)(results[0]));
    }
    
    public void KmAdvGetDeviceDataInWarningHistoryAsync(cAdvHistoryConditions objCondition, int nTimeOutSec) {
        this.KmAdvGetDeviceDataInWarningHistoryAsync(objCondition, nTimeOutSec, null);
    }
    
    /// <summary>
    /// Same request as the blocking form. Any client-side time limit still comes from the inherited
    /// Timeout, not from nTimeOutSec.
    /// </summary>
    public void KmAdvGetDeviceDataInWarningHistoryAsync(cAdvHistoryConditions objCondition, int nTimeOutSec, object userState) {
        if ((this.KmAdvGetDeviceDataInWarningHistoryOperationCompleted == null)) {
            this.KmAdvGetDeviceDataInWarningHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmAdvGetDeviceDataInWarningHistoryOperationCompleted);
        }
        this.InvokeAsync("KmAdvGetDeviceDataInWarningHistory", new object[] {
                    objCondition,
                    nTimeOutSec}, this.KmAdvGetDeviceDataInWarningHistoryOperationCompleted, userState);
    }
    
    /// <summary>
    /// Forwards the history result, error, cancellation flag and user state into the
    /// warning-history args.
    /// </summary>
    private void OnKmAdvGetDeviceDataInWarningHistoryOperationCompleted(object arg) {
        if ((this.KmAdvGetDeviceDataInWarningHistoryCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.KmAdvGetDeviceDataInWarningHistoryCompleted(this, new KmAdvGetDeviceDataInWarningHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Same parameters and response element as the warning history operation; only the action and
    /// operation name differ. Keep the two strings paired with their own method.
    /// </summary>
    [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmAdvGetDeviceDataInTroubleHistory", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: global::System.Xml.Serialization.XmlElementAttribute("objCWMHistoryInfoList")]
    public cCWMHistoryInfoList KmAdvGetDeviceDataInTroubleHistory(cAdvHistoryConditions objCondition, int nTimeOutSec) {
        // The objCondition and nTimeOutSec order matches the parameters. The same client Timeout
        // limit applies as for the warning history call.
        object[] results = this.Invoke("KmAdvGetDeviceDataInTroubleHistory", new object[] {
                    objCondition,
                    nTimeOutSec});
        return ((cCWMHistoryInfoList)(results[0]));
    }
    
    public void KmAdvGetDeviceDataInTroubleHistoryAsync(cAdvHistoryConditions objCondition, int nTimeOutSec) {
        this.KmAdvGetDeviceDataInTroubleHistoryAsync(objCondition, nTimeOutSec, null);
    }
    
    /// <summary>
    /// The delegate field is separate from the warning history one. Both operations can be pending
    /// at once without their completions being confused.
    /// </summary>
    public void KmAdvGetDeviceDataInTroubleHistoryAsync(cAdvHistoryConditions objCondition, int nTimeOutSec, object userState) {
        if ((this.KmAdvGetDeviceDataInTroubleHistoryOperationCompleted == null)) {
            this.KmAdvGetDeviceDataInTroubleHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmAdvGetDeviceDataInTroubleHistoryOperationCompleted);
        }
        this.InvokeAsync("KmAdvGetDeviceDataInTroubleHistory", new object[] {
                    objCondition,
                    nTimeOutSec}, this.KmAdvGetDeviceDataInTroubleHistoryOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raised for trouble history completions only. Subscribers must read Error before the result.
    /// </summary>
    private void OnKmAdvGetDeviceDataInTroubleHistoryOperationCompleted(object arg) {
        if ((this.KmAdvGetDeviceDataInTroubleHistoryCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.KmAdvGetDeviceDataInTroubleHistoryCompleted(this, new KmAdvGetDeviceDataInTroubleHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The single-ProductID statistics operations return one cCounterStatistics wrapped in a
    /// StatisticData element. Their Office variants add eOfficeType and return an array instead.
    /// </summary>
    [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmAdvGetAmountOfCountForRatioEx", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: global::System.Xml.Serialization.XmlElementAttribute("StatisticData")]
    public cCounterStatistics KmAdvGetAmountOfCountForRatioEx(string ProductID) {
        // ProductID is the only request child. It is serialized under its C# parameter name, so
        // that name is part of the contract.
        object[] results = this.Invoke("KmAdvGetAmountOfCountForRatioEx", new object[] {
                    ProductID});
        return ((cCounterStatistics)(results[0]));
    }
    
    public void KmAdvGetAmountOfCountForRatioExAsync(string ProductID) {
        this.KmAdvGetAmountOfCountForRatioExAsync(ProductID, null);
    }
    
    /// <summary>
    /// userState round-trips untouched. The typed result is available only through the completed
    /// event.
    /// </summary>
    public void KmAdvGetAmountOfCountForRatioExAsync(string ProductID, object userState) {
        if ((this.KmAdvGetAmountOfCountForRatioExOperationCompleted == null)) {
            this.KmAdvGetAmountOfCountForRatioExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmAdvGetAmountOfCountForRatioExOperationCompleted);
        }
        this.InvokeAsync("KmAdvGetAmountOfCountForRatioEx", new object[] {
                    ProductID}, this.KmAdvGetAmountOfCountForRatioExOperationCompleted, userState);
    }
    
    /// <summary>
    /// With no handler attached, the statistics result is discarded.
    /// </summary>
    private void OnKmAdvGetAmountOfCountForRatioExOperationCompleted(object arg) {
        if ((this.KmAdvGetAmountOfCountForRatioExCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.KmAdvGetAmountOfCountForRatioExCompleted(this, new KmAdvGetAmountOfCountForRatioExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// XmlArrayAttribute means the response holds a StatisticData wrapper with one child per item,
    /// deserialized into the array returned below.
    /// </summary>
    [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmAdvGetAmountOfCountForRatioOfficeEx", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: global::System.Xml.Serialization.XmlArrayAttribute("StatisticData")]
    public cCounterStatisticsOffice[] KmAdvGetAmountOfCountForRatioOfficeEx(string ProductID, eOfficeType OfficeType) {
        // ProductID then OfficeType, in parameter order. The enum is written as member name text
        // by XmlSerializer unless its type says otherwise.
        object[] results = this.Invoke("KmAdvGetAmountOfCountForRatioOfficeEx", new object[] {
                    ProductID,
                    OfficeType});
        // The cast is to an array type. A response listing three items yields an array of length
        // 3, in the order the server sent them.
        return ((cCounterStatisticsOffice[])(results[0]));
    }
    
    public void KmAdvGetAmountOfCountForRatioOfficeExAsync(string ProductID, eOfficeType OfficeType) {
        this.KmAdvGetAmountOfCountForRatioOfficeExAsync(ProductID, OfficeType, null);
    }
    
    /// <summary>
    /// Two arguments plus userState, in the same order as the blocking call.
    /// </summary>
    public void KmAdvGetAmountOfCountForRatioOfficeExAsync(string ProductID, eOfficeType OfficeType, object userState) {
        if ((this.KmAdvGetAmountOfCountForRatioOfficeExOperationCompleted == null)) {
            this.KmAdvGetAmountOfCountForRatioOfficeExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmAdvGetAmountOfCountForRatioOfficeExOperationCompleted);
        }
        this.InvokeAsync("KmAdvGetAmountOfCountForRatioOfficeEx", new object[] {
                    ProductID,
                    OfficeType}, this.KmAdvGetAmountOfCountForRatioOfficeExOperationCompleted, userState);
    }
    
    /// <summary>
    /// The args receive the raw Results array, whose element 0 is the cCounterStatisticsOffice
    /// array.
    /// </summary>
    private void OnKmAdvGetAmountOfCountForRatioOfficeExOperationCompleted(object arg) {
        if ((this.KmAdvGetAmountOfCountForRatioOfficeExCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.KmAdvGetAmountOfCountForRatioOfficeExCompleted(this, new KmAdvGetAmountOfCountForRatioOfficeExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// This is the single-product form paired with the office form that follows. It is the same
    /// shape as the ratio statistics operation, with a different action.
    /// </summary>
    [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmAdvGetAmountOfJamCountEX", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: global::System.Xml.Serialization.XmlElementAttribute("StatisticData")]
    public cCounterStatistics KmAdvGetAmountOfJamCountEX(string ProductID) {
        // The name string, including the capital EX, must match the method exactly for Invoke to
        // find its metadata.
        object[] results = this.Invoke("KmAdvGetAmountOfJamCountEX", new object[] {
                    ProductID});
        return ((cCounterStatistics)(results[0]));
    }
    
    public void KmAdvGetAmountOfJamCountEXAsync(string ProductID) {
        this.KmAdvGetAmountOfJamCountEXAsync(ProductID, null);
    }
    
    /// <summary>
    /// The completion delegate is built once and reused for every later call of this operation.
    /// </summary>
    public void KmAdvGetAmountOfJamCountEXAsync(string ProductID, object userState) {
        if ((this.KmAdvGetAmountOfJamCountEXOperationCompleted == null)) {
            this.KmAdvGetAmountOfJamCountEXOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmAdvGetAmountOfJamCountEXOperationCompleted);
        }
        this.InvokeAsync("KmAdvGetAmountOfJamCountEX", new object[] {
                    ProductID}, this.KmAdvGetAmountOfJamCountEXOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises the jam-count event with the forwarded result, error, cancellation flag and state.
    /// </summary>
    private void OnKmAdvGetAmountOfJamCountEXOperationCompleted(object arg) {
        if ((this.KmAdvGetAmountOfJamCountEXCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.KmAdvGetAmountOfJamCountEXCompleted(this, new KmAdvGetAmountOfJamCountEXCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// This is the office form of the jam count operation. It returns a StatisticData array, one
    /// entry per item, rather than a single statistics object.
    /// </summary>
    [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmAdvGetAmountOfJamCountByOfficeEX", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: global::System.Xml.Serialization.XmlArrayAttribute("StatisticData")]
    public cCounterStatisticsOffice[] KmAdvGetAmountOfJamCountByOfficeEX(string ProductID, eOfficeType OfficeType) {
        // The argument order must match ProductID, OfficeType.
        object[] results = this.Invoke("KmAdvGetAmountOfJamCountByOfficeEX", new object[] {
                    ProductID,
                    OfficeType});
        return ((cCounterStatisticsOffice[])(results[0]));
    }
    
    public void KmAdvGetAmountOfJamCountByOfficeEXAsync(string ProductID, eOfficeType OfficeType) {
        this.KmAdvGetAmountOfJamCountByOfficeEXAsync(ProductID, OfficeType, null);
    }
    
    /// <summary>
    /// Same lazy delegate setup as the other operations. This operation's completions stay separate
    /// from the single-product jam count.
    /// </summary>
    public void KmAdvGetAmountOfJamCountByOfficeEXAsync(string ProductID, eOfficeType OfficeType, object userState) {
        if ((this.KmAdvGetAmountOfJamCountByOfficeEXOperationCompleted == null)) {
            this.KmAdvGetAmountOfJamCountByOfficeEXOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmAdvGetAmountOfJamCountByOfficeEXOperationCompleted);
        }
        this.InvokeAsync("KmAdvGetAmountOfJamCountByOfficeEX", new object[] {
                    ProductID,
                    OfficeType}, this.KmAdvGetAmountOfJamCountByOfficeEXOperationCompleted, userState);
    }
    
    /// <summary>
    /// Forwards the array result unchanged inside the office jam-count args.
    /// </summary>
    private void OnKmAdvGetAmountOfJamCountByOfficeEXOperationCompleted(object arg) {
        if ((this.KmAdvGetAmountOfJamCountByOfficeEXCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.KmAdvGetAmountOfJamCountByOfficeEXCompleted(this, new KmAdvGetAmountOfJamCountByOfficeEXCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// This is the single-product warning statistics operation, with the same request and response
    /// shape as the jam count and trouble count forms.
    /// </summary>
    [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmAdvGetAmountOfWarningCountEX", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: global::System.Xml.Serialization.XmlElementAttribute("StatisticData")]
    public cCounterStatistics KmAdvGetAmountOfWarningCountEX(string ProductID) {
        // Blocks until the StatisticData element is returned, or throws on a fault or transport
        // error.
        object[] results = this.Invoke("KmAdvGetAmountOfWarningCountEX", new object[] {
                    ProductID});
        return ((cCounterStatistics)(results[0]));
    }
    
    public void KmAdvGetAmountOfWarningCountEXAsync(string ProductID) {
        this.KmAdvGetAmountOfWarningCountEXAsync(ProductID, null);
    }
    
    /// <summary>
    /// userState is passed through so a shared handler can tell pending warning-count calls apart.
    /// </summary>
    public void KmAdvGetAmountOfWarningCountEXAsync(string ProductID, object userState) {
        if ((this.KmAdvGetAmountOfWarningCountEXOperationCompleted == null)) {
            this.KmAdvGetAmountOfWarningCountEXOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmAdvGetAmountOfWarningCountEXOperationCompleted);
        }
        this.InvokeAsync("KmAdvGetAmountOfWarningCountEX", new object[] {
                    ProductID}, this.KmAdvGetAmountOfWarningCountEXOperationCompleted, userState);
    }
    
    /// <summary>
    /// If nothing subscribes, the warning statistics and any error are lost.
    /// </summary>
    private void OnKmAdvGetAmountOfWarningCountEXOperationCompleted(object arg) {
        if ((this.KmAdvGetAmountOfWarningCountEXCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.KmAdvGetAmountOfWarningCountEXCompleted(this, new KmAdvGetAmountOfWarningCountEXCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// This is the office form of the warning count. Its array response uses the same StatisticData
    /// wrapper as the other Office variants.
    /// </summary>
    [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmAdvGetAmountOfWarningCountByOfficeEX", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: global::System.Xml.Serialization.XmlArrayAttribute("StatisticData")]
    public cCounterStatisticsOffice[] KmAdvGetAmountOfWarningCountByOfficeEX(string ProductID, eOfficeType OfficeType) {
        // Arguments are passed positionally, ProductID first and OfficeType second.
        object[] results = this.Invoke("KmAdvGetAmountOfWarningCountByOfficeEX", new object[] {
                    ProductID,
                    OfficeType});
        return ((cCounterStatisticsOffice[])(results[0]));
    }
    
    public void KmAdvGetAmountOfWarningCountByOfficeEXAsync(string ProductID, eOfficeType OfficeType) {
        this.KmAdvGetAmountOfWarningCountByOfficeEXAsync(ProductID, OfficeType, null);
    }
    
    /// <summary>
    /// Returns immediately. The array arrives later through the completed event.
    /// </summary>
    public void KmAdvGetAmountOfWarningCountByOfficeEXAsync(string ProductID, eOfficeType OfficeType, object userState) {
        if ((this.KmAdvGetAmountOfWarningCountByOfficeEXOperationCompleted == null)) {
            this.KmAdvGetAmountOfWarningCountByOfficeEXOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmAdvGetAmountOfWarningCountByOfficeEXOperationCompleted);
        }
        this.InvokeAsync("KmAdvGetAmountOfWarningCountByOfficeEX", new object[] {
                    ProductID,
                    OfficeType}, this.KmAdvGetAmountOfWarningCountByOfficeEXOperationCompleted, userState);
    }
    
    /// <summary>
    /// Wraps the completion in the office warning-count args type.
    /// </summary>
    private void OnKmAdvGetAmountOfWarningCountByOfficeEXOperationCompleted(object arg) {
        if ((this.KmAdvGetAmountOfWarningCountByOfficeEXCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.KmAdvGetAmountOfWarningCountByOfficeEXCompleted(this, new KmAdvGetAmountOfWarningCountByOfficeEXCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// This is the single-product trouble statistics operation. It follows the same ProductID-in,
    /// cCounterStatistics-out shape as the other single-product counts.
    /// </summary>
    [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmAdvGetAmountOfTroubleCountEX", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: global::System.Xml.Serialization.XmlElementAttribute("StatisticData")]
    public cCounterStatistics KmAdvGetAmountOfTroubleCountEX(string ProductID) {
        // The name must match this method. Otherwise Invoke would use another operation's
        // SOAPAction and element names.
        object[] results = this.Invoke("KmAdvGetAmountOfTroubleCountEX", new object[] {
                    ProductID});
        return ((cCounterStatistics)(results[0]));
    }
    
    public void KmAdvGetAmountOfTroubleCountEXAsync(string ProductID) {
        this.KmAdvGetAmountOfTroubleCountEXAsync(ProductID, null);
    }
    
    /// <summary>
    /// Creates the completion delegate on first use and then starts the background request.
    /// </summary>
    public void KmAdvGetAmountOfTroubleCountEXAsync(string ProductID, object userState) {
        if ((this.KmAdvGetAmountOfTroubleCountEXOperationCompleted == null)) {
            this.KmAdvGetAmountOfTroubleCountEXOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmAdvGetAmountOfTroubleCountEXOperationCompleted);
        }
        this.InvokeAsync("KmAdvGetAmountOfTroubleCountEX", new object[] {
                    ProductID}, this.KmAdvGetAmountOfTroubleCountEXOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raised once per finished trouble-count call, including failed and cancelled ones.
    /// </summary>
    private void OnKmAdvGetAmountOfTroubleCountEXOperationCompleted(object arg) {
        if ((this.KmAdvGetAmountOfTroubleCountEXCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.KmAdvGetAmountOfTroubleCountEXCompleted(this, new KmAdvGetAmountOfTroubleCountEXCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// This is the office form of the trouble count, returning a StatisticData array like the other
    /// Office variants.
    /// </summary>
    [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmAdvGetAmountOfTroubleCountByOfficeEX", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: global::System.Xml.Serialization.XmlArrayAttribute("StatisticData")]
    public cCounterStatisticsOffice[] KmAdvGetAmountOfTroubleCountByOfficeEX(string ProductID, eOfficeType OfficeType) {
        // ProductID and OfficeType are sent as two child elements, in parameter order.
        object[] results = this.Invoke("KmAdvGetAmountOfTroubleCountByOfficeEX", new object[] {
                    ProductID,
                    OfficeType});
        return ((cCounterStatisticsOffice[])(results[0]));
    }
    
    public void KmAdvGetAmountOfTroubleCountByOfficeEXAsync(string ProductID, eOfficeType OfficeType) {
        this.KmAdvGetAmountOfTroubleCountByOfficeEXAsync(ProductID, OfficeType, null);
    }
    
    /// <summary>
    /// Same order of arguments as the blocking call. userState is local to the client and never
    /// serialized.
    /// </summary>
    public void KmAdvGetAmountOfTroubleCountByOfficeEXAsync(string ProductID, eOfficeType OfficeType, object userState) {
        if ((this.KmAdvGetAmountOfTroubleCountByOfficeEXOperationCompleted == null)) {
            this.KmAdvGetAmountOfTroubleCountByOfficeEXOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmAdvGetAmountOfTroubleCountByOfficeEXOperationCompleted);
        }
        this.InvokeAsync("KmAdvGetAmountOfTroubleCountByOfficeEX", new object[] {
                    ProductID,
                    OfficeType}, this.KmAdvGetAmountOfTroubleCountByOfficeEXOperationCompleted, userState);
    }
    
    /// <summary>
    /// This is the last completion handler. It forwards Results, Error, Cancelled and UserState
    /// into the office trouble-count args.
    /// </summary>
    private void OnKmAdvGetAmountOfTroubleCountByOfficeEXOperationCompleted(object arg) {
        if ((this.KmAdvGetAmountOfTroubleCountByOfficeEXCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.KmAdvGetAmountOfTroubleCountByOfficeEXCompleted(this, new KmAdvGetAmountOfTroubleCountByOfficeEXCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
}
}

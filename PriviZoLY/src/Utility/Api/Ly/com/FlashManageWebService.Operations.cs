/*
 * Wraps a set of remote SOAP operations behind ordinary C# methods. Each operation has three
 * parts. A blocking method packs its arguments into an object array in the service's parameter
 * order, sends it through Invoke under the action named in its attribute, and casts the first
 * returned element to string. An Async variant hands the same array to InvokeAsync with a
 * completion callback that is stored in a per-operation field on first use. A private handler
 * turns that callback into the operation's Completed event. The operation name string, attribute,
 * callback field, handler and event of one operation must stay in step, because each layer finds
 * the next by name or by field. A private helper tests whether a service address is localhost on a
 * high port, and the delegate types at the end give every completion event the same handler shape.
 */
namespace PriviZo.LY.Utility.Api.Ly.com {
    using System.Web.Services.Protocols;
    
    public partial class FlashManageWebService {
        
        /// <summary>
        /// Invoke is given the name of the calling method as a string, so that text has to stay
        /// equal to this method's own name. The attribute supplies the SOAP action that is sent
        /// with the request.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetTemplateXML")]
        public string GetTemplateXML(string TemplateString) {
            // Invoke blocks the calling thread until the reply arrives and returns the reply
            // values as an object array, with the operation's return value at index 0. A nil reply
            // passes through the string cast as null. A reply of any other type would throw
            // InvalidCastException at this cast.
            return ((string)(this.Invoke("GetTemplateXML", new object[] {TemplateString})[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking: control returns at once and the outcome
        /// arrives later through GetTemplateXMLCompleted. userState travels with the request and
        /// comes back with the completion, so a caller with several requests in flight can tell
        /// them apart.
        /// </summary>
        public void GetTemplateXMLAsync(string TemplateString, object userState) {
            // The ?? expression creates the callback delegate only on the first async call and
            // stores it in the field. Every later call reuses that delegate, and the assignment
            // expression itself yields the stored value as the argument.
            this.InvokeAsync("GetTemplateXML", new object[] {TemplateString}, this.GetTemplateXMLOperationCompleted ?? (this.GetTemplateXMLOperationCompleted = this.OnGetTemplateXMLOperationCompleted), userState);
        }
        
        /// <summary>
        /// Receives the completion from InvokeAsync and casts it to InvokeCompletedEventArgs before
        /// raising the event. An argument of any other type would throw InvalidCastException here
        /// rather than reach a handler.
        /// </summary>
        private void OnGetTemplateXMLOperationCompleted(object arg) {
            // The null-conditional call drops a completion that has no subscribed handler, so the
            // outcome of an async call, including any error, is seen only if a handler is attached
            // before the call finishes.
            this.GetTemplateXMLCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Takes the same template string as GetTemplateXML plus two integer identifiers. The array
        /// carries no parameter names, so the order TemplateString, itemRelationId, goodsId must
        /// match the remote method's parameter order.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetTemplateXMLBy")]
        public string GetTemplateXMLBy(string TemplateString, int itemRelationId, int goodsId) {
            // Both ints are boxed into the object array. As value types they can never be null, so
            // a caller that has no identifier still sends a number, for example 0.
            return ((string)(this.Invoke("GetTemplateXMLBy", new object[] {TemplateString, itemRelationId, goodsId})[0]));
        }
        
        public void GetTemplateXMLByAsync(string TemplateString, int itemRelationId, int goodsId, object userState) {
            // Sends the same three values in the same order as the blocking call; the callback
            // field is separate from GetTemplateXML's, so the two operations never share a
            // completion handler.
            this.InvokeAsync("GetTemplateXMLBy", new object[] {TemplateString, itemRelationId, goodsId}, this.GetTemplateXMLByOperationCompleted ?? (this.GetTemplateXMLByOperationCompleted = this.OnGetTemplateXMLByOperationCompleted), userState);
        }
        
        /// <summary>
        /// Raises GetTemplateXMLByCompleted only, so subscribers to GetTemplateXMLCompleted are not
        /// told about this operation.
        /// </summary>
        private void OnGetTemplateXMLByOperationCompleted(object arg) {
            this.GetTemplateXMLByCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// FlashLog returns nothing. The reply array from Invoke is discarded, so there is no cast
        /// that could fail. A fault reported by the service still surfaces as an exception thrown
        /// out of Invoke.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/FlashLog")]
        public void FlashLog(string msg) {
            // The call still blocks until the service replies, even though no value comes back. A
            // slow service therefore stalls the caller of this logging call as long as any other
            // blocking call.
            this.Invoke("FlashLog", new object[] {msg});
        }
        
        public void FlashLogAsync(string msg, object userState) {
            // The async form is the non-blocking way to send a log line. Its completion event
            // carries no result value, but it still tells a handler when the call has finished.
            this.InvokeAsync("FlashLog", new object[] {msg}, this.FlashLogOperationCompleted ?? (this.FlashLogOperationCompleted = this.OnFlashLogOperationCompleted), userState);
        }
        
        /// <summary>
        /// Fires for every finished FlashLog request that has a subscriber, whether the remote call
        /// succeeded or failed.
        /// </summary>
        private void OnFlashLogOperationCompleted(object arg) {
            this.FlashLogCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Requests data for a single WorksID string. The value goes over unchanged, so any
        /// formatting or validation of the identifier is left to the caller and the service.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetWorksXML")]
        public string GetWorksXML(string WorksID) {
            // Returns whatever string the service sends back, or null if the reply is nil. Callers
            // that parse the result should handle null.
            return ((string)(this.Invoke("GetWorksXML", new object[] {WorksID})[0]));
        }
        
        public void GetWorksXMLAsync(string WorksID, object userState) {
            // Each async call places its own argument array, so changing WorksID after the call
            // starts does not affect the request; strings cannot be changed in place anyway.
            this.InvokeAsync("GetWorksXML", new object[] {WorksID}, this.GetWorksXMLOperationCompleted ?? (this.GetWorksXMLOperationCompleted = this.OnGetWorksXMLOperationCompleted), userState);
        }
        
        /// <summary>
        /// Raises GetWorksXMLCompleted with the completion arguments exactly as InvokeAsync
        /// delivered them.
        /// </summary>
        private void OnGetWorksXMLOperationCompleted(object arg) {
            this.GetWorksXMLCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// TemplateId is passed as a string, not an int, so a caller holding a numeric id must
        /// convert it first.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetStampXML")]
        public string GetStampXML(string TemplateId) {
            // Same single-argument shape as GetWorksXML. Only the operation name differs, and that
            // name alone decides which remote method runs.
            return ((string)(this.Invoke("GetStampXML", new object[] {TemplateId})[0]));
        }
        
        public void GetStampXMLAsync(string TemplateId, object userState) {
            // Shares the lazily created callback pattern; the field stays set for the lifetime of
            // the instance once the first async GetStampXML call has been made.
            this.InvokeAsync("GetStampXML", new object[] {TemplateId}, this.GetStampXMLOperationCompleted ?? (this.GetStampXMLOperationCompleted = this.OnGetStampXMLOperationCompleted), userState);
        }
        
        /// <summary>
        /// Routes the completion to GetStampXMLCompleted.
        /// </summary>
        private void OnGetStampXMLOperationCompleted(object arg) {
            this.GetStampXMLCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Takes no parameters, so the result depends only on the service side and not on any
        /// argument from the caller.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetMaterialXML")]
        public string GetMaterialXML() {
            // An empty array, not null, is passed because the operation has no parameters; index 0
            // of the reply is still the return value.
            return ((string)(this.Invoke("GetMaterialXML", new object[] {})[0]));
        }
        
        public void GetMaterialXMLAsync(object userState) {
            // The async variant also sends an empty argument array, and userState is then the only
            // thing a caller can use to tell overlapping requests apart.
            this.InvokeAsync("GetMaterialXML", new object[] {}, this.GetMaterialXMLOperationCompleted ?? (this.GetMaterialXMLOperationCompleted = this.OnGetMaterialXMLOperationCompleted), userState);
        }
        
        private void OnGetMaterialXMLOperationCompleted(object arg) {
            // Raises GetMaterialXMLCompleted for the parameterless request.
            this.GetMaterialXMLCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Mixes types: worksId and templateId as strings, then classifyId as an int. They must
        /// stay in that order in the array.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetMaterialXMLByTempateID")]
        public string GetMaterialXMLByTempateID(string worksId, string templateId, int classifyId) {
            // Swapping worksId and templateId would still compile, since both are strings, but
            // each value would reach the service in the other's slot.
            return ((string)(this.Invoke("GetMaterialXMLByTempateID", new object[] {worksId, templateId, classifyId})[0]));
        }
        
        public void GetMaterialXMLByTempateIDAsync(string worksId, string templateId, int classifyId, object userState) {
            // Passes the same three values in the same order as the blocking form.
            this.InvokeAsync("GetMaterialXMLByTempateID", new object[] {worksId, templateId, classifyId}, this.GetMaterialXMLByTempateIDOperationCompleted ?? (this.GetMaterialXMLByTempateIDOperationCompleted = this.OnGetMaterialXMLByTempateIDOperationCompleted), userState);
        }
        
        /// <summary>
        /// Raises GetMaterialXMLByTempateIDCompleted; the event name and field name must match the
        /// operation exactly.
        /// </summary>
        private void OnGetMaterialXMLByTempateIDOperationCompleted(object arg) {
            this.GetMaterialXMLByTempateIDCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Members is sent before TemplateString. Both are plain strings, so nothing at compile
        /// time catches a caller that passes them the other way round.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetTemplateMaterialXML")]
        public string GetTemplateMaterialXML(string Members, string TemplateString) {
            // The reply is cast to string like every other query here. The text format of that
            // string is decided by the service and is not checked by this method.
            return ((string)(this.Invoke("GetTemplateMaterialXML", new object[] {Members, TemplateString})[0]));
        }
        
        public void GetTemplateMaterialXMLAsync(string Members, string TemplateString, object userState) {
            // Keeps the Members, TemplateString order of the blocking call.
            this.InvokeAsync("GetTemplateMaterialXML", new object[] {Members, TemplateString}, this.GetTemplateMaterialXMLOperationCompleted ?? (this.GetTemplateMaterialXMLOperationCompleted = this.OnGetTemplateMaterialXMLOperationCompleted), userState);
        }
        
        private void OnGetTemplateMaterialXMLOperationCompleted(object arg) {
            // Raises GetTemplateMaterialXMLCompleted.
            this.GetTemplateMaterialXMLCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// layoutItemId is a string here, while GetForumsLayoutItemXml and the other forum layout
        /// calls take it as an int. A caller with an int id must convert it for this call.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetForumsMaterialXML")]
        public string GetForumsMaterialXML(string layoutItemId) {
            // Sends the identifier text as given, with no trimming or parsing on this side.
            return ((string)(this.Invoke("GetForumsMaterialXML", new object[] {layoutItemId})[0]));
        }
        
        public void GetForumsMaterialXMLAsync(string layoutItemId, object userState) {
            // The async form keeps the string parameter type of the blocking call.
            this.InvokeAsync("GetForumsMaterialXML", new object[] {layoutItemId}, this.GetForumsMaterialXMLOperationCompleted ?? (this.GetForumsMaterialXMLOperationCompleted = this.OnGetForumsMaterialXMLOperationCompleted), userState);
        }
        
        private void OnGetForumsMaterialXMLOperationCompleted(object arg) {
            // Raises GetForumsMaterialXMLCompleted.
            this.GetForumsMaterialXMLCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Another single-string query keyed by TemplateString. Only the operation name separates
        /// it from GetTemplateXML, so the name string must not be copied from a neighbouring method
        /// by mistake.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetTemplatePagesXML")]
        public string GetTemplatePagesXML(string TemplateString) {
            // The return value is taken from index 0 exactly as in the other string-returning
            // calls.
            return ((string)(this.Invoke("GetTemplatePagesXML", new object[] {TemplateString})[0]));
        }
        
        public void GetTemplatePagesXMLAsync(string TemplateString, object userState) {
            // Async counterpart with its own callback field.
            this.InvokeAsync("GetTemplatePagesXML", new object[] {TemplateString}, this.GetTemplatePagesXMLOperationCompleted ?? (this.GetTemplatePagesXMLOperationCompleted = this.OnGetTemplatePagesXMLOperationCompleted), userState);
        }
        
        private void OnGetTemplatePagesXMLOperationCompleted(object arg) {
            // Raises GetTemplatePagesXMLCompleted.
            this.GetTemplatePagesXMLCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Takes one string, CalendarsSetString, and returns one string; the meaning of both is
        /// defined by the service.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetCalendarsSetXML")]
        public string GetCalendarsSetXML(string CalendarsSetString) {
            // A nil reply comes back as null.
            return ((string)(this.Invoke("GetCalendarsSetXML", new object[] {CalendarsSetString})[0]));
        }
        
        public void GetCalendarsSetXMLAsync(string CalendarsSetString, object userState) {
            // Async counterpart; the callback is created on first use and reused afterwards.
            this.InvokeAsync("GetCalendarsSetXML", new object[] {CalendarsSetString}, this.GetCalendarsSetXMLOperationCompleted ?? (this.GetCalendarsSetXMLOperationCompleted = this.OnGetCalendarsSetXMLOperationCompleted), userState);
        }
        
        private void OnGetCalendarsSetXMLOperationCompleted(object arg) {
            // Raises GetCalendarsSetXMLCompleted.
            this.GetCalendarsSetXMLCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Keyed by WorksID like GetWorksXML. The two differ only in the operation name sent.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetWorksMaterialXML")]
        public string GetWorksMaterialXML(string WorksID) {
            // Blocking, with a single boxed-free string argument; no conversion happens before
            // sending.
            return ((string)(this.Invoke("GetWorksMaterialXML", new object[] {WorksID})[0]));
        }
        
        public void GetWorksMaterialXMLAsync(string WorksID, object userState) {
            // Async counterpart.
            this.InvokeAsync("GetWorksMaterialXML", new object[] {WorksID}, this.GetWorksMaterialXMLOperationCompleted ?? (this.GetWorksMaterialXMLOperationCompleted = this.OnGetWorksMaterialXMLOperationCompleted), userState);
        }
        
        private void OnGetWorksMaterialXMLOperationCompleted(object arg) {
            // Raises GetWorksMaterialXMLCompleted.
            this.GetWorksMaterialXMLCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// The parameter is named TemplateString although the operation name refers to works. The
        /// value is sent under this position whatever it holds.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetWorksPagesXML")]
        public string GetWorksPagesXML(string TemplateString) {
            // Returns index 0 of the reply cast to string.
            return ((string)(this.Invoke("GetWorksPagesXML", new object[] {TemplateString})[0]));
        }
        
        public void GetWorksPagesXMLAsync(string TemplateString, object userState) {
            // Async counterpart.
            this.InvokeAsync("GetWorksPagesXML", new object[] {TemplateString}, this.GetWorksPagesXMLOperationCompleted ?? (this.GetWorksPagesXMLOperationCompleted = this.OnGetWorksPagesXMLOperationCompleted), userState);
        }
        
        private void OnGetWorksPagesXMLOperationCompleted(object arg) {
            // Raises GetWorksPagesXMLCompleted.
            this.GetWorksPagesXMLCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Sends worksId first and templateId second. This order must match the remote method, and
        /// both are strings, so a swap would compile.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetWorksTemplateXML")]
        public string GetWorksTemplateXML(string worksId, string templateId) {
            // Blocking call returning the service's string.
            return ((string)(this.Invoke("GetWorksTemplateXML", new object[] {worksId, templateId})[0]));
        }
        
        public void GetWorksTemplateXMLAsync(string worksId, string templateId, object userState) {
            // Keeps the worksId, templateId order.
            this.InvokeAsync("GetWorksTemplateXML", new object[] {worksId, templateId}, this.GetWorksTemplateXMLOperationCompleted ?? (this.GetWorksTemplateXMLOperationCompleted = this.OnGetWorksTemplateXMLOperationCompleted), userState);
        }
        
        private void OnGetWorksTemplateXMLOperationCompleted(object arg) {
            // Raises GetWorksTemplateXMLCompleted.
            this.GetWorksTemplateXMLCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Sends a string array and a jagged byte array together with WorksID in one request. Both
        /// arrays go as they are, with no check here that they are non-null or that their lengths
        /// agree, so the whole payload must fit in a single request.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SaveWorksPagesXML")]
        public string SaveWorksPagesXML(string WorksID, string[] xml, byte[][] fs) {
            // The byte arrays travel inside the SOAP message, so the request grows with their
            // total size. A large set of pages makes this blocking call correspondingly slow.
            return ((string)(this.Invoke("SaveWorksPagesXML", new object[] {WorksID, xml, fs})[0]));
        }
        
        public void SaveWorksPagesXMLAsync(string WorksID, string[] xml, byte[][] fs, object userState) {
            // The async form sends the same arrays by reference. Changing their contents before
            // the request is written could change what is sent, so callers should leave them alone
            // until completion.
            this.InvokeAsync("SaveWorksPagesXML", new object[] {WorksID, xml, fs}, this.SaveWorksPagesXMLOperationCompleted ?? (this.SaveWorksPagesXMLOperationCompleted = this.OnSaveWorksPagesXMLOperationCompleted), userState);
        }
        
        private void OnSaveWorksPagesXMLOperationCompleted(object arg) {
            // Raises SaveWorksPagesXMLCompleted.
            this.SaveWorksPagesXMLCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Same argument shape as SaveWorksPagesXML, but keyed by TemplateString instead of
        /// WorksID. The remote operation chosen is the only other difference.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SaveTemplatePagesXML")]
        public string SaveTemplatePagesXML(string TemplateString, string[] xml, byte[][] fs) {
            // Returns the service's reply string from index 0.
            return ((string)(this.Invoke("SaveTemplatePagesXML", new object[] {TemplateString, xml, fs})[0]));
        }
        
        public void SaveTemplatePagesXMLAsync(string TemplateString, string[] xml, byte[][] fs, object userState) {
            // Async counterpart; the arrays are passed on without copying.
            this.InvokeAsync("SaveTemplatePagesXML", new object[] {TemplateString, xml, fs}, this.SaveTemplatePagesXMLOperationCompleted ?? (this.SaveTemplatePagesXMLOperationCompleted = this.OnSaveTemplatePagesXMLOperationCompleted), userState);
        }
        
        private void OnSaveTemplatePagesXMLOperationCompleted(object arg) {
            // Raises SaveTemplatePagesXMLCompleted.
            this.SaveTemplatePagesXMLCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Sends one byte array for one WorksID. The method name is kept exactly as it stands
        /// because Invoke matches it by text.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SaveWorksSharePictue")]
        public string SaveWorksSharePictue(string WorksID, byte[] fs) {
            // The bytes are sent as given; an empty array is still a valid argument at this layer.
            return ((string)(this.Invoke("SaveWorksSharePictue", new object[] {WorksID, fs})[0]));
        }
        
        public void SaveWorksSharePictueAsync(string WorksID, byte[] fs, object userState) {
            // Async counterpart.
            this.InvokeAsync("SaveWorksSharePictue", new object[] {WorksID, fs}, this.SaveWorksSharePictueOperationCompleted ?? (this.SaveWorksSharePictueOperationCompleted = this.OnSaveWorksSharePictueOperationCompleted), userState);
        }
        
        private void OnSaveWorksSharePictueOperationCompleted(object arg) {
            // Raises SaveWorksSharePictueCompleted.
            this.SaveWorksSharePictueCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Three strings in the order WorksID, xml, MiniPicture. Unlike the Save page calls, the
        /// content goes as a string rather than bytes.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SetWorksPagesPicXML")]
        public string SetWorksPagesPicXML(string WorksID, string xml, string MiniPicture) {
            // Returns the reply string.
            return ((string)(this.Invoke("SetWorksPagesPicXML", new object[] {WorksID, xml, MiniPicture})[0]));
        }
        
        public void SetWorksPagesPicXMLAsync(string WorksID, string xml, string MiniPicture, object userState) {
            // Keeps the same three-string order.
            this.InvokeAsync("SetWorksPagesPicXML", new object[] {WorksID, xml, MiniPicture}, this.SetWorksPagesPicXMLOperationCompleted ?? (this.SetWorksPagesPicXMLOperationCompleted = this.OnSetWorksPagesPicXMLOperationCompleted), userState);
        }
        
        private void OnSetWorksPagesPicXMLOperationCompleted(object arg) {
            // Raises SetWorksPagesPicXMLCompleted.
            this.SetWorksPagesPicXMLCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// ProductCount and OnePrice are decimals, so amounts such as 0.1 are sent exactly rather
        /// than as binary floating-point approximations. They follow the two string identifiers in
        /// the array.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SetpreBuyCar")]
        public string SetpreBuyCar(string WorksID, string FK_Members_ID, decimal ProductCount, decimal OnePrice) {
            // The decimals are boxed into the array. Their order after WorksID and FK_Members_ID
            // must match the remote signature.
            return ((string)(this.Invoke("SetpreBuyCar", new object[] {WorksID, FK_Members_ID, ProductCount, OnePrice})[0]));
        }
        
        public void SetpreBuyCarAsync(string WorksID, string FK_Members_ID, decimal ProductCount, decimal OnePrice, object userState) {
            // Async counterpart with the same four values.
            this.InvokeAsync("SetpreBuyCar", new object[] {WorksID, FK_Members_ID, ProductCount, OnePrice}, this.SetpreBuyCarOperationCompleted ?? (this.SetpreBuyCarOperationCompleted = this.OnSetpreBuyCarOperationCompleted), userState);
        }
        
        private void OnSetpreBuyCarOperationCompleted(object arg) {
            // Raises SetpreBuyCarCompleted.
            this.SetpreBuyCarCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Four arguments in the order fs, SavePath, Type, FileName, with the bytes first.
        /// UploadFilePNG and ReturnNameUploadFile take exactly the same shape.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/UploadFile")]
        public string UploadFile(byte[] fs, string SavePath, string Type, string FileName) {
            // Because the three upload methods share one signature, choosing the wrong one
            // compiles cleanly and sends identical arguments to a different remote operation.
            return ((string)(this.Invoke("UploadFile", new object[] {fs, SavePath, Type, FileName})[0]));
        }
        
        public void UploadFileAsync(byte[] fs, string SavePath, string Type, string FileName, object userState) {
            // Async counterpart; the byte array is passed on without copying.
            this.InvokeAsync("UploadFile", new object[] {fs, SavePath, Type, FileName}, this.UploadFileOperationCompleted ?? (this.UploadFileOperationCompleted = this.OnUploadFileOperationCompleted), userState);
        }
        
        private void OnUploadFileOperationCompleted(object arg) {
            // Raises UploadFileCompleted.
            this.UploadFileCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Same arguments as UploadFile; only the operation name and SOAP action differ.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/UploadFilePNG")]
        public string UploadFilePNG(byte[] fs, string SavePath, string Type, string FileName) {
            // Returns the reply string from index 0.
            return ((string)(this.Invoke("UploadFilePNG", new object[] {fs, SavePath, Type, FileName})[0]));
        }
        
        public void UploadFilePNGAsync(byte[] fs, string SavePath, string Type, string FileName, object userState) {
            // Async counterpart with its own callback field, so its completions never reach
            // UploadFile subscribers.
            this.InvokeAsync("UploadFilePNG", new object[] {fs, SavePath, Type, FileName}, this.UploadFilePNGOperationCompleted ?? (this.UploadFilePNGOperationCompleted = this.OnUploadFilePNGOperationCompleted), userState);
        }
        
        private void OnUploadFilePNGOperationCompleted(object arg) {
            // Raises UploadFilePNGCompleted.
            this.UploadFilePNGCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Third upload variant with the same four arguments; its reply is the string at index 0.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ReturnNameUploadFile")]
        public string ReturnNameUploadFile(byte[] fs, string SavePath, string Type, string FileName) {
            // Blocking call; the caller waits for the upload to be transferred and answered.
            return ((string)(this.Invoke("ReturnNameUploadFile", new object[] {fs, SavePath, Type, FileName})[0]));
        }
        
        public void ReturnNameUploadFileAsync(byte[] fs, string SavePath, string Type, string FileName, object userState) {
            // Async counterpart.
            this.InvokeAsync("ReturnNameUploadFile", new object[] {fs, SavePath, Type, FileName}, this.ReturnNameUploadFileOperationCompleted ?? (this.ReturnNameUploadFileOperationCompleted = this.OnReturnNameUploadFileOperationCompleted), userState);
        }
        
        private void OnReturnNameUploadFileOperationCompleted(object arg) {
            // Raises ReturnNameUploadFileCompleted.
            this.ReturnNameUploadFileCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Parameterless query; the reply depends only on the service.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/BrandXML")]
        public string BrandXML() {
            // Sends an empty argument array and casts the reply.
            return ((string)(this.Invoke("BrandXML", new object[] {})[0]));
        }
        
        public void BrandXMLAsync(object userState) {
            // Async counterpart.
            this.InvokeAsync("BrandXML", new object[] {}, this.BrandXMLOperationCompleted ?? (this.BrandXMLOperationCompleted = this.OnBrandXMLOperationCompleted), userState);
        }
        
        private void OnBrandXMLOperationCompleted(object arg) {
            // Raises BrandXMLCompleted.
            this.BrandXMLCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// UId is an int here, whereas some order calls below take UId as a string. Callers must
        /// match the type each operation declares.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/PriceAndSizeXML")]
        public string PriceAndSizeXML(int UId) {
            // The boxed int always carries a value, so there is no way to send "no user" except by
            // a number the service treats that way.
            return ((string)(this.Invoke("PriceAndSizeXML", new object[] {UId})[0]));
        }
        
        public void PriceAndSizeXMLAsync(int UId, object userState) {
            // Async counterpart.
            this.InvokeAsync("PriceAndSizeXML", new object[] {UId}, this.PriceAndSizeXMLOperationCompleted ?? (this.PriceAndSizeXMLOperationCompleted = this.OnPriceAndSizeXMLOperationCompleted), userState);
        }
        
        private void OnPriceAndSizeXMLOperationCompleted(object arg) {
            // Raises PriceAndSizeXMLCompleted.
            this.PriceAndSizeXMLCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Passes four arguments in the order response, FileName, minfilename, strurl.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SaveBinaryFile")]
        public string SaveBinaryFile(System.Net.WebResponse response, string FileName, string minfilename, string strurl) {
            // Returns the reply string at index 0.
            return ((string)(this.Invoke("SaveBinaryFile", new object[] {response, FileName, minfilename, strurl})[0]));
        }
        
        public void SaveBinaryFileAsync(System.Net.WebResponse response, string FileName, string minfilename, string strurl, object userState) {
            // Async counterpart with the same argument order.
            this.InvokeAsync("SaveBinaryFile", new object[] {response, FileName, minfilename, strurl}, this.SaveBinaryFileOperationCompleted ?? (this.SaveBinaryFileOperationCompleted = this.OnSaveBinaryFileOperationCompleted), userState);
        }
        
        private void OnSaveBinaryFileOperationCompleted(object arg) {
            // Raises SaveBinaryFileCompleted.
            this.SaveBinaryFileCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// One of three calls that each take a single url string; returnminImg, returntype and
        /// ReturnFileName differ only in the remote operation.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/returnminImg")]
        public string returnminImg(string url) {
            // The url is sent as plain text with no parsing on this side, so malformed input is
            // left for the service to handle.
            return ((string)(this.Invoke("returnminImg", new object[] {url})[0]));
        }
        
        public void returnminImgAsync(string url, object userState) {
            // Async counterpart.
            this.InvokeAsync("returnminImg", new object[] {url}, this.returnminImgOperationCompleted ?? (this.returnminImgOperationCompleted = this.OnreturnminImgOperationCompleted), userState);
        }
        
        private void OnreturnminImgOperationCompleted(object arg) {
            // Raises returnminImgCompleted; the lower-case name must match the field and event
            // exactly.
            this.returnminImgCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Same single-url shape as returnminImg.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/returntype")]
        public string returntype(string url) {
            // Returns the reply string.
            return ((string)(this.Invoke("returntype", new object[] {url})[0]));
        }
        
        public void returntypeAsync(string url, object userState) {
            // Async counterpart.
            this.InvokeAsync("returntype", new object[] {url}, this.returntypeOperationCompleted ?? (this.returntypeOperationCompleted = this.OnreturntypeOperationCompleted), userState);
        }
        
        private void OnreturntypeOperationCompleted(object arg) {
            // Raises returntypeCompleted.
            this.returntypeCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Same single-url shape, sent to a third operation.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ReturnFileName")]
        public string ReturnFileName(string url) {
            // Returns the reply string.
            return ((string)(this.Invoke("ReturnFileName", new object[] {url})[0]));
        }
        
        public void ReturnFileNameAsync(string url, object userState) {
            // Async counterpart.
            this.InvokeAsync("ReturnFileName", new object[] {url}, this.ReturnFileNameOperationCompleted ?? (this.ReturnFileNameOperationCompleted = this.OnReturnFileNameOperationCompleted), userState);
        }
        
        private void OnReturnFileNameOperationCompleted(object arg) {
            // Raises ReturnFileNameCompleted.
            this.ReturnFileNameCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Sends one Url string.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SavePhotoFromUrl")]
        public string SavePhotoFromUrl(string Url) {
            // Blocking until the service replies, so the caller waits for whatever work the
            // service does with the address.
            return ((string)(this.Invoke("SavePhotoFromUrl", new object[] {Url})[0]));
        }
        
        public void SavePhotoFromUrlAsync(string Url, object userState) {
            // Async counterpart, useful where the blocking wait would hold up the calling thread.
            this.InvokeAsync("SavePhotoFromUrl", new object[] {Url}, this.SavePhotoFromUrlOperationCompleted ?? (this.SavePhotoFromUrlOperationCompleted = this.OnSavePhotoFromUrlOperationCompleted), userState);
        }
        
        private void OnSavePhotoFromUrlOperationCompleted(object arg) {
            // Raises SavePhotoFromUrlCompleted.
            this.SavePhotoFromUrlCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Sends membersName and memberpwd in that order as two plain string parameters.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/InsertMiMA")]
        public string InsertMiMA(string membersName, string memberpwd) {
            // Returns the reply string at index 0.
            return ((string)(this.Invoke("InsertMiMA", new object[] {membersName, memberpwd})[0]));
        }
        
        public void InsertMiMAAsync(string membersName, string memberpwd, object userState) {
            // Async counterpart with the same order.
            this.InvokeAsync("InsertMiMA", new object[] {membersName, memberpwd}, this.InsertMiMAOperationCompleted ?? (this.InsertMiMAOperationCompleted = this.OnInsertMiMAOperationCompleted), userState);
        }
        
        private void OnInsertMiMAOperationCompleted(object arg) {
            // Raises InsertMiMACompleted.
            this.InsertMiMACompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Single string parameter named mambersname; the value goes over as given.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/getMemberInfor")]
        public string getMemberInfor(string mambersname) {
            // Returns the reply string.
            return ((string)(this.Invoke("getMemberInfor", new object[] {mambersname})[0]));
        }
        
        public void getMemberInforAsync(string mambersname, object userState) {
            // Async counterpart.
            this.InvokeAsync("getMemberInfor", new object[] {mambersname}, this.getMemberInforOperationCompleted ?? (this.getMemberInforOperationCompleted = this.OngetMemberInforOperationCompleted), userState);
        }
        
        private void OngetMemberInforOperationCompleted(object arg) {
            // Raises getMemberInforCompleted.
            this.getMemberInforCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// First of three parameterless calls whose replies are strings. None of them takes any
        /// identity from the caller, so what they return is decided wholly by the service.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetNDUserCenterLoginCookie")]
        public string GetNDUserCenterLoginCookie() {
            // Sends an empty argument array and casts the reply.
            return ((string)(this.Invoke("GetNDUserCenterLoginCookie", new object[] {})[0]));
        }
        
        public void GetNDUserCenterLoginCookieAsync(object userState) {
            // Async counterpart.
            this.InvokeAsync("GetNDUserCenterLoginCookie", new object[] {}, this.GetNDUserCenterLoginCookieOperationCompleted ?? (this.GetNDUserCenterLoginCookieOperationCompleted = this.OnGetNDUserCenterLoginCookieOperationCompleted), userState);
        }
        
        private void OnGetNDUserCenterLoginCookieOperationCompleted(object arg) {
            // Raises the completion event for this parameterless call.
            this.GetNDUserCenterLoginCookieCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        [SoapDocumentMethod("http://tempuri.org/GetPublicNDUserCenterLoginCookie")]
        public string GetPublicNDUserCenterLoginCookie() {
            // Same empty-argument pattern as the call above, sent to a different operation.
            return ((string)(this.Invoke("GetPublicNDUserCenterLoginCookie", new object[] {})[0]));
        }
        
        public void GetPublicNDUserCenterLoginCookieAsync(object userState) {
            // Async counterpart.
            this.InvokeAsync("GetPublicNDUserCenterLoginCookie", new object[] {}, this.GetPublicNDUserCenterLoginCookieOperationCompleted ?? (this.GetPublicNDUserCenterLoginCookieOperationCompleted = this.OnGetPublicNDUserCenterLoginCookieOperationCompleted), userState);
        }
        
        private void OnGetPublicNDUserCenterLoginCookieOperationCompleted(object arg) {
            // Raises the completion event for this call.
            this.GetPublicNDUserCenterLoginCookieCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        [SoapDocumentMethod("http://tempuri.org/GetPublicNDUserCenterLoginInfo")]
        public string GetPublicNDUserCenterLoginInfo() {
            // Third parameterless call in the group; its reply is returned as a string.
            return ((string)(this.Invoke("GetPublicNDUserCenterLoginInfo", new object[] {})[0]));
        }
        
        public void GetPublicNDUserCenterLoginInfoAsync(object userState) {
            // Async counterpart.
            this.InvokeAsync("GetPublicNDUserCenterLoginInfo", new object[] {}, this.GetPublicNDUserCenterLoginInfoOperationCompleted ?? (this.GetPublicNDUserCenterLoginInfoOperationCompleted = this.OnGetPublicNDUserCenterLoginInfoOperationCompleted), userState);
        }
        
        private void OnGetPublicNDUserCenterLoginInfoOperationCompleted(object arg) {
            // Raises the completion event for this call.
            this.GetPublicNDUserCenterLoginInfoCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Arguments are strFont, Size as an int, then strContent. CreateFont_Women takes the same
        /// shape.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/CreateFont_Man")]
        public string CreateFont_Man(string strFont, int Size, string strContent) {
            // Since the two font calls share a signature, the operation name alone decides which
            // remote method runs.
            return ((string)(this.Invoke("CreateFont_Man", new object[] {strFont, Size, strContent})[0]));
        }
        
        public void CreateFont_ManAsync(string strFont, int Size, string strContent, object userState) {
            // Async counterpart.
            this.InvokeAsync("CreateFont_Man", new object[] {strFont, Size, strContent}, this.CreateFont_ManOperationCompleted ?? (this.CreateFont_ManOperationCompleted = this.OnCreateFont_ManOperationCompleted), userState);
        }
        
        private void OnCreateFont_ManOperationCompleted(object arg) {
            // Raises CreateFont_ManCompleted.
            this.CreateFont_ManCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Same three arguments as CreateFont_Man, sent to a separate operation.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/CreateFont_Women")]
        public string CreateFont_Women(string strFont, int Size, string strContent) {
            // Returns the reply string.
            return ((string)(this.Invoke("CreateFont_Women", new object[] {strFont, Size, strContent})[0]));
        }
        
        public void CreateFont_WomenAsync(string strFont, int Size, string strContent, object userState) {
            // Async counterpart.
            this.InvokeAsync("CreateFont_Women", new object[] {strFont, Size, strContent}, this.CreateFont_WomenOperationCompleted ?? (this.CreateFont_WomenOperationCompleted = this.OnCreateFont_WomenOperationCompleted), userState);
        }
        
        private void OnCreateFont_WomenOperationCompleted(object arg) {
            // Raises CreateFont_WomenCompleted.
            this.CreateFont_WomenCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Same argument shape and order as GetTemplateXMLBy: TemplateString, itemRelationId,
        /// goodsId.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetSilverTemplateXML")]
        public string GetSilverTemplateXML(string TemplateString, int itemRelationId, int goodsId) {
            // Returns the reply string at index 0.
            return ((string)(this.Invoke("GetSilverTemplateXML", new object[] {TemplateString, itemRelationId, goodsId})[0]));
        }
        
        public void GetSilverTemplateXMLAsync(string TemplateString, int itemRelationId, int goodsId, object userState) {
            // Async counterpart.
            this.InvokeAsync("GetSilverTemplateXML", new object[] {TemplateString, itemRelationId, goodsId}, this.GetSilverTemplateXMLOperationCompleted ?? (this.GetSilverTemplateXMLOperationCompleted = this.OnGetSilverTemplateXMLOperationCompleted), userState);
        }
        
        private void OnGetSilverTemplateXMLOperationCompleted(object arg) {
            // Raises GetSilverTemplateXMLCompleted.
            this.GetSilverTemplateXMLCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Keyed by a WorksID string like GetWorksXML.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetSilverWorksXML")]
        public string GetSilverWorksXML(string WorksID) {
            // Returns the reply string.
            return ((string)(this.Invoke("GetSilverWorksXML", new object[] {WorksID})[0]));
        }
        
        public void GetSilverWorksXMLAsync(string WorksID, object userState) {
            // Async counterpart.
            this.InvokeAsync("GetSilverWorksXML", new object[] {WorksID}, this.GetSilverWorksXMLOperationCompleted ?? (this.GetSilverWorksXMLOperationCompleted = this.OnGetSilverWorksXMLOperationCompleted), userState);
        }
        
        private void OnGetSilverWorksXMLOperationCompleted(object arg) {
            // Raises GetSilverWorksXMLCompleted.
            this.GetSilverWorksXMLCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Keyed by TemplateString like GetTemplatePagesXML.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetSilverTemplatePagesXML")]
        public string GetSilverTemplatePagesXML(string TemplateString) {
            // Returns the reply string.
            return ((string)(this.Invoke("GetSilverTemplatePagesXML", new object[] {TemplateString})[0]));
        }
        
        public void GetSilverTemplatePagesXMLAsync(string TemplateString, object userState) {
            // Async counterpart.
            this.InvokeAsync("GetSilverTemplatePagesXML", new object[] {TemplateString}, this.GetSilverTemplatePagesXMLOperationCompleted ?? (this.GetSilverTemplatePagesXMLOperationCompleted = this.OnGetSilverTemplatePagesXMLOperationCompleted), userState);
        }
        
        private void OnGetSilverTemplatePagesXMLOperationCompleted(object arg) {
            // Raises GetSilverTemplatePagesXMLCompleted.
            this.GetSilverTemplatePagesXMLCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Returns nothing, like FlashLog. All four values, including date, are strings, so any
        /// date formatting is done by the caller before this call.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/WriteAlbumLog")]
        public void WriteAlbumLog(string code, string msg, string uid, string date) {
            // The reply array is discarded. Only an exception thrown by Invoke tells the caller
            // that the call failed.
            this.Invoke("WriteAlbumLog", new object[] {code, msg, uid, date});
        }
        
        public void WriteAlbumLogAsync(string code, string msg, string uid, string date, object userState) {
            // Async counterpart; its completion event marks when the log write has finished.
            this.InvokeAsync("WriteAlbumLog", new object[] {code, msg, uid, date}, this.WriteAlbumLogOperationCompleted ?? (this.WriteAlbumLogOperationCompleted = this.OnWriteAlbumLogOperationCompleted), userState);
        }
        
        private void OnWriteAlbumLogOperationCompleted(object arg) {
            // Raises WriteAlbumLogCompleted.
            this.WriteAlbumLogCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// UId is an int and comes first, followed by WorksID, then itemRelationId and goodsId as
        /// ints.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SetUnionGoodsOrder")]
        public string SetUnionGoodsOrder(int UId, string WorksID, int itemRelationId, int goodsId) {
            // itemRelationId precedes goodsId here, as in GetTemplateXMLBy. Both are ints, so a
            // swapped pair would compile.
            return ((string)(this.Invoke("SetUnionGoodsOrder", new object[] {UId, WorksID, itemRelationId, goodsId})[0]));
        }
        
        public void SetUnionGoodsOrderAsync(int UId, string WorksID, int itemRelationId, int goodsId, object userState) {
            // Async counterpart with the same four values.
            this.InvokeAsync("SetUnionGoodsOrder", new object[] {UId, WorksID, itemRelationId, goodsId}, this.SetUnionGoodsOrderOperationCompleted ?? (this.SetUnionGoodsOrderOperationCompleted = this.OnSetUnionGoodsOrderOperationCompleted), userState);
        }
        
        private void OnSetUnionGoodsOrderOperationCompleted(object arg) {
            // Raises SetUnionGoodsOrderCompleted.
            this.SetUnionGoodsOrderCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// UId is a string here, unlike SetUnionGoodsOrder, and OnePrice is a decimal placed before
        /// itemRelationId.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SetUnionGoodsOrderDevelopPhotos")]
        public string SetUnionGoodsOrderDevelopPhotos(string UId, string WorksID, decimal OnePrice, int itemRelationId) {
            // Returns the reply string.
            return ((string)(this.Invoke("SetUnionGoodsOrderDevelopPhotos", new object[] {UId, WorksID, OnePrice, itemRelationId})[0]));
        }
        
        public void SetUnionGoodsOrderDevelopPhotosAsync(string UId, string WorksID, decimal OnePrice, int itemRelationId, object userState) {
            // Async counterpart.
            this.InvokeAsync("SetUnionGoodsOrderDevelopPhotos", new object[] {UId, WorksID, OnePrice, itemRelationId}, this.SetUnionGoodsOrderDevelopPhotosOperationCompleted ?? (this.SetUnionGoodsOrderDevelopPhotosOperationCompleted = this.OnSetUnionGoodsOrderDevelopPhotosOperationCompleted), userState);
        }
        
        private void OnSetUnionGoodsOrderDevelopPhotosOperationCompleted(object arg) {
            // Raises SetUnionGoodsOrderDevelopPhotosCompleted.
            this.SetUnionGoodsOrderDevelopPhotosCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Four strings, with UId and WorksID last rather than first as in the order calls above.
        /// All four are strings, so the compiler cannot catch a misordered call.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SetUnionGoodsInfo")]
        public string SetUnionGoodsInfo(string Union_WorkName, string Union_TaobaoAcount, string UId, string WorksID) {
            // Returns the reply string.
            return ((string)(this.Invoke("SetUnionGoodsInfo", new object[] {Union_WorkName, Union_TaobaoAcount, UId, WorksID})[0]));
        }
        
        public void SetUnionGoodsInfoAsync(string Union_WorkName, string Union_TaobaoAcount, string UId, string WorksID, object userState) {
            // Async counterpart keeping the same order.
            this.InvokeAsync("SetUnionGoodsInfo", new object[] {Union_WorkName, Union_TaobaoAcount, UId, WorksID}, this.SetUnionGoodsInfoOperationCompleted ?? (this.SetUnionGoodsInfoOperationCompleted = this.OnSetUnionGoodsInfoOperationCompleted), userState);
        }
        
        private void OnSetUnionGoodsInfoOperationCompleted(object arg) {
            // Raises SetUnionGoodsInfoCompleted.
            this.SetUnionGoodsInfoCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Single TemplateString argument, sent to the page picture query.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetWorksPagesPicXML")]
        public string GetWorksPagesPicXML(string TemplateString) {
            // Returns the reply string.
            return ((string)(this.Invoke("GetWorksPagesPicXML", new object[] {TemplateString})[0]));
        }
        
        public void GetWorksPagesPicXMLAsync(string TemplateString, object userState) {
            // Async counterpart.
            this.InvokeAsync("GetWorksPagesPicXML", new object[] {TemplateString}, this.GetWorksPagesPicXMLOperationCompleted ?? (this.GetWorksPagesPicXMLOperationCompleted = this.OnGetWorksPagesPicXMLOperationCompleted), userState);
        }
        
        private void OnGetWorksPagesPicXMLOperationCompleted(object arg) {
            // Raises GetWorksPagesPicXMLCompleted.
            this.GetWorksPagesPicXMLCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Both type and id are strings, sent type first.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetThumbNails")]
        public string GetThumbNails(string type, string id) {
            // Returns the reply string.
            return ((string)(this.Invoke("GetThumbNails", new object[] {type, id})[0]));
        }
        
        public void GetThumbNailsAsync(string type, string id, object userState) {
            // Async counterpart.
            this.InvokeAsync("GetThumbNails", new object[] {type, id}, this.GetThumbNailsOperationCompleted ?? (this.GetThumbNailsOperationCompleted = this.OnGetThumbNailsOperationCompleted), userState);
        }
        
        private void OnGetThumbNailsOperationCompleted(object arg) {
            // Raises GetThumbNailsCompletedEvent's handlers through GetThumbNailsCompleted.
            this.GetThumbNailsCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Takes layoutItemId as an int, unlike GetForumsMaterialXML.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetForumsLayoutItemXml")]
        public string GetForumsLayoutItemXml(int layoutItemId) {
            // The boxed int always carries a value.
            return ((string)(this.Invoke("GetForumsLayoutItemXml", new object[] {layoutItemId})[0]));
        }
        
        public void GetForumsLayoutItemXmlAsync(int layoutItemId, object userState) {
            // Async counterpart.
            this.InvokeAsync("GetForumsLayoutItemXml", new object[] {layoutItemId}, this.GetForumsLayoutItemXmlOperationCompleted ?? (this.GetForumsLayoutItemXmlOperationCompleted = this.OnGetForumsLayoutItemXmlOperationCompleted), userState);
        }
        
        private void OnGetForumsLayoutItemXmlOperationCompleted(object arg) {
            // Raises GetForumsLayoutItemXmlCompleted.
            this.GetForumsLayoutItemXmlCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Sends the int layoutItemId first, then the xml string.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SaveForumsLayoutItemXml")]
        public string SaveForumsLayoutItemXml(int layoutItemId, string xml) {
            // Returns the reply string at index 0.
            return ((string)(this.Invoke("SaveForumsLayoutItemXml", new object[] {layoutItemId, xml})[0]));
        }
        
        public void SaveForumsLayoutItemXmlAsync(int layoutItemId, string xml, object userState) {
            // Async counterpart.
            this.InvokeAsync("SaveForumsLayoutItemXml", new object[] {layoutItemId, xml}, this.SaveForumsLayoutItemXmlOperationCompleted ?? (this.SaveForumsLayoutItemXmlOperationCompleted = this.OnSaveForumsLayoutItemXmlOperationCompleted), userState);
        }
        
        private void OnSaveForumsLayoutItemXmlOperationCompleted(object arg) {
            // Raises SaveForumsLayoutItemXmlCompleted.
            this.SaveForumsLayoutItemXmlCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Sends the int layoutItemId and one byte array.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SaveForumsLayoutItemMiniPic")]
        public string SaveForumsLayoutItemMiniPic(int layoutItemId, byte[] fs) {
            // The bytes go inside the request, so its size grows with the picture.
            return ((string)(this.Invoke("SaveForumsLayoutItemMiniPic", new object[] {layoutItemId, fs})[0]));
        }
        
        public void SaveForumsLayoutItemMiniPicAsync(int layoutItemId, byte[] fs, object userState) {
            // Async counterpart; the byte array is passed on without copying.
            this.InvokeAsync("SaveForumsLayoutItemMiniPic", new object[] {layoutItemId, fs}, this.SaveForumsLayoutItemMiniPicOperationCompleted ?? (this.SaveForumsLayoutItemMiniPicOperationCompleted = this.OnSaveForumsLayoutItemMiniPicOperationCompleted), userState);
        }
        
        private void OnSaveForumsLayoutItemMiniPicOperationCompleted(object arg) {
            // Raises SaveForumsLayoutItemMiniPicCompleted.
            this.SaveForumsLayoutItemMiniPicCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Takes templateId as a string.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetForumsLayoutXml")]
        public string GetForumsLayoutXml(string templateId) {
            // Returns the reply string.
            return ((string)(this.Invoke("GetForumsLayoutXml", new object[] {templateId})[0]));
        }
        
        public void GetForumsLayoutXmlAsync(string templateId, object userState) {
            // Async counterpart.
            this.InvokeAsync("GetForumsLayoutXml", new object[] {templateId}, this.GetForumsLayoutXmlOperationCompleted ?? (this.GetForumsLayoutXmlOperationCompleted = this.OnGetForumsLayoutXmlOperationCompleted), userState);
        }
        
        private void OnGetForumsLayoutXmlOperationCompleted(object arg) {
            // Raises GetForumsLayoutXmlCompleted.
            this.GetForumsLayoutXmlCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// The three ints go in the order memberId, goodsId, itemRelationId. Here goodsId comes
        /// before itemRelationId, the reverse of GetTemplateXMLBy and SetUnionGoodsOrder, and since
        /// all are ints a swap would compile.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetWeiboPicList")]
        public string GetWeiboPicList(int memberId, int goodsId, int itemRelationId) {
            // Returns the reply string.
            return ((string)(this.Invoke("GetWeiboPicList", new object[] {memberId, goodsId, itemRelationId})[0]));
        }
        
        public void GetWeiboPicListAsync(int memberId, int goodsId, int itemRelationId, object userState) {
            // Async counterpart keeping the same order.
            this.InvokeAsync("GetWeiboPicList", new object[] {memberId, goodsId, itemRelationId}, this.GetWeiboPicListOperationCompleted ?? (this.GetWeiboPicListOperationCompleted = this.OnGetWeiboPicListOperationCompleted), userState);
        }
        
        private void OnGetWeiboPicListOperationCompleted(object arg) {
            // Raises GetWeiboPicListCompleted.
            this.GetWeiboPicListCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Single string parameter named worsId.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetUserPhotoXML")]
        public string GetUserPhotoXML(string worsId) {
            // Returns the reply string.
            return ((string)(this.Invoke("GetUserPhotoXML", new object[] {worsId})[0]));
        }
        
        public void GetUserPhotoXMLAsync(string worsId, object userState) {
            // Async counterpart.
            this.InvokeAsync("GetUserPhotoXML", new object[] {worsId}, this.GetUserPhotoXMLOperationCompleted ?? (this.GetUserPhotoXMLOperationCompleted = this.OnGetUserPhotoXMLOperationCompleted), userState);
        }
        
        private void OnGetUserPhotoXMLOperationCompleted(object arg) {
            // Raises GetUserPhotoXMLCompleted.
            this.GetUserPhotoXMLCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Sends worsId, then photoXML as a string.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SaveUserPhotoXML")]
        public string SaveUserPhotoXML(string worsId, string photoXML) {
            // Returns the reply string.
            return ((string)(this.Invoke("SaveUserPhotoXML", new object[] {worsId, photoXML})[0]));
        }
        
        public void SaveUserPhotoXMLAsync(string worsId, string photoXML, object userState) {
            // Async counterpart.
            this.InvokeAsync("SaveUserPhotoXML", new object[] {worsId, photoXML}, this.SaveUserPhotoXMLOperationCompleted ?? (this.SaveUserPhotoXMLOperationCompleted = this.OnSaveUserPhotoXMLOperationCompleted), userState);
        }
        
        private void OnSaveUserPhotoXMLOperationCompleted(object arg) {
            // Raises SaveUserPhotoXMLCompleted.
            this.SaveUserPhotoXMLCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// The price comes back as a string, not a number, so callers must parse it and cope with
        /// null or text that is not numeric.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetPhotoCostPrice")]
        public string GetPhotoCostPrice(string worsId) {
            // Returns index 0 of the reply cast to string.
            return ((string)(this.Invoke("GetPhotoCostPrice", new object[] {worsId})[0]));
        }
        
        public void GetPhotoCostPriceAsync(string worsId, object userState) {
            // Async counterpart.
            this.InvokeAsync("GetPhotoCostPrice", new object[] {worsId}, this.GetPhotoCostPriceOperationCompleted ?? (this.GetPhotoCostPriceOperationCompleted = this.OnGetPhotoCostPriceOperationCompleted), userState);
        }
        
        private void OnGetPhotoCostPriceOperationCompleted(object arg) {
            // Raises GetPhotoCostPriceCompleted.
            this.GetPhotoCostPriceCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Parameterless query; the reply depends only on the service.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetLayoutStyle")]
        public string GetLayoutStyle() {
            // Sends an empty argument array.
            return ((string)(this.Invoke("GetLayoutStyle", new object[] {})[0]));
        }
        
        public void GetLayoutStyleAsync(object userState) {
            // Async counterpart.
            this.InvokeAsync("GetLayoutStyle", new object[] {}, this.GetLayoutStyleOperationCompleted ?? (this.GetLayoutStyleOperationCompleted = this.OnGetLayoutStyleOperationCompleted), userState);
        }
        
        private void OnGetLayoutStyleOperationCompleted(object arg) {
            // Raises GetLayoutStyleCompleted.
            this.GetLayoutStyleCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Takes itemRelationId as an int and returns a name as a string.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetWorksNameByItemRelationId")]
        public string GetWorksNameByItemRelationId(int itemRelationId) {
            // Returns the reply string.
            return ((string)(this.Invoke("GetWorksNameByItemRelationId", new object[] {itemRelationId})[0]));
        }
        
        public void GetWorksNameByItemRelationIdAsync(int itemRelationId, object userState) {
            // Async counterpart.
            this.InvokeAsync("GetWorksNameByItemRelationId", new object[] {itemRelationId}, this.GetWorksNameByItemRelationIdOperationCompleted ?? (this.GetWorksNameByItemRelationIdOperationCompleted = this.OnGetWorksNameByItemRelationIdOperationCompleted), userState);
        }
        
        private void OnGetWorksNameByItemRelationIdOperationCompleted(object arg) {
            // Raises GetWorksNameByItemRelationIdCompleted.
            this.GetWorksNameByItemRelationIdCompleted?.Invoke(this, ((InvokeCompletedEventArgs)(arg)));
        }
        
        /// <summary>
        /// Returns false for a null or empty address without trying to parse it.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) || (url == string.Empty))) {
                return false;
            }
            // The Uri constructor needs an absolute address. Relative or malformed text throws
            // UriFormatException instead of returning false.
            System.Uri wsUri = new System.Uri(url);
            return ((wsUri.Port >= 1024) && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0));
        }
    }
    
    /// <summary>
    /// Handler types for the completion events, all with the same sender-and-arguments signature.
    /// One method with that signature can be attached to any of these events, but an instance of
    /// one delegate type cannot be assigned directly where another type is expected.
    /// </summary>
    public delegate void GetTemplateXMLCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void GetTemplateXMLByCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void FlashLogCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void GetWorksXMLCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void GetStampXMLCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void GetMaterialXMLCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void GetMaterialXMLByTempateIDCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void GetTemplateMaterialXMLCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void GetForumsMaterialXMLCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void GetTemplatePagesXMLCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void GetCalendarsSetXMLCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void SetTemplatePagesXMLCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void GetWorksMaterialXMLCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void SetWorkasMaterialXMLCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void SetWorkasMaterialXML2CompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void SetWorksAndUpdatePreBuyCarCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void GetWorksPagesXMLCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void GetWorksTemplateXMLCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void SaveWorksPagesXMLCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void SaveTemplatePagesXMLCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void SaveWorksSharePictueCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void SetWorksPagesXMLCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void SetWorksPagesPicXMLCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void SetpreBuyCarCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void SetpreBuyCarSuipianCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void SetpreBuyCarDevelopPhotosCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void UploadFileCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void UploadFilePNGCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void MaterialFileUploadCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void ReturnNameUploadFileCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void BrandXMLCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void PriceAndSizeXMLCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void SaveBinaryFileCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void returnminImgCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void returntypeCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void ReturnFileNameCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void SavePhotoFromUrlCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void InsertMiMACompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void getMemberInforCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void GetNDUserCenterLoginCookieCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void GetPublicNDUserCenterLoginCookieCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void GetPublicNDUserCenterLoginInfoCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void CreateFont_ManCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void CreateFont_WomenCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void GetSilverTemplateXMLCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void GetSilverWorksXMLCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void GetSilverTemplatePagesXMLCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void SetSilverWorkasMaterialXMLCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void CreateFontCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    /// <summary>
    /// WriteAlbumLog's handlers use the same signature even though the operation returns no value;
    /// the arguments still mark when the call has finished.
    /// </summary>
    public delegate void WriteAlbumLogCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void GetUnionGoodsInfoCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void SetUnionGoodsOrderCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void SetUnionGoodsOrderDevelopPhotosCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void SetUnionGoodsInfoCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void GetWorksPagesPicXMLCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void GetThumbNailsCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void GetForumsLayoutItemXmlCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void SaveForumsLayoutItemXmlCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void SaveForumsLayoutItemMiniPicCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void GetForumsLayoutXmlCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void GetWeiboPicListCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void GetUserPhotoXMLCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void SaveUserPhotoXMLCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void GetPhotoCostPriceCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void SetBuyCarByPCCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    public delegate void GetLayoutStyleCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
    /// <summary>
    /// Same shape as every other handler type here; a handler for GetWorksNameByItemRelationId
    /// reads the outcome from e.
    /// </summary>
    public delegate void GetWorksNameByItemRelationIdCompletedEventHandler(object sender, InvokeCompletedEventArgs e);
}

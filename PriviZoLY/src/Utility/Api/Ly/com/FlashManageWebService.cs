namespace PriviZo.LY.Utility.Api.Ly.com {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FlashManageWebServiceSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarshalByRefObject))]
    public partial class FlashManageWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetTemplateXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTemplateXMLByOperationCompleted;
        
        private System.Threading.SendOrPostCallback FlashLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWorksXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStampXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMaterialXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMaterialXMLByTempateIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTemplateMaterialXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetForumsMaterialXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTemplatePagesXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCalendarsSetXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetTemplatePagesXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWorksMaterialXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWorkasMaterialXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWorkasMaterialXML2OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWorksAndUpdatePreBuyCarOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWorksPagesXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWorksTemplateXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveWorksPagesXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveTemplatePagesXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveWorksSharePictueOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWorksPagesXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWorksPagesPicXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetpreBuyCarOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetpreBuyCarSuipianOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetpreBuyCarDevelopPhotosOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadFilePNGOperationCompleted;
        
        private System.Threading.SendOrPostCallback MaterialFileUploadOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReturnNameUploadFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback BrandXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceAndSizeXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveBinaryFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback returnminImgOperationCompleted;
        
        private System.Threading.SendOrPostCallback returntypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReturnFileNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePhotoFromUrlOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertMiMAOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMemberInforOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNDUserCenterLoginCookieOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPublicNDUserCenterLoginCookieOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPublicNDUserCenterLoginInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateFont_ManOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateFont_WomenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSilverTemplateXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSilverWorksXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSilverTemplatePagesXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSilverWorkasMaterialXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateFontOperationCompleted;
        
        private System.Threading.SendOrPostCallback WriteAlbumLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUnionGoodsInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUnionGoodsOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUnionGoodsOrderDevelopPhotosOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUnionGoodsInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWorksPagesPicXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetThumbNailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetForumsLayoutItemXmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveForumsLayoutItemXmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveForumsLayoutItemMiniPicOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetForumsLayoutXmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWeiboPicListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPhotoXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveUserPhotoXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPhotoCostPriceOperationCompleted;

        private System.Threading.SendOrPostCallback SetBuyCarByPCOperationCompleted;

        private System.Threading.SendOrPostCallback GetLayoutStyleOperationCompleted;

        private System.Threading.SendOrPostCallback GetWorksNameByItemRelationIdOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public FlashManageWebService() {
            this.Url = global::PriviZo.LY.Utility.Properties.Settings.Default.UtilityLib_Api_Ly_com_FlashManageWebService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
            }
        }
        
        /// <remarks/>
        public event GetTemplateXMLCompletedEventHandler GetTemplateXMLCompleted;
        
        /// <remarks/>
        public event GetTemplateXMLByCompletedEventHandler GetTemplateXMLByCompleted;
        
        /// <remarks/>
        public event FlashLogCompletedEventHandler FlashLogCompleted;
        
        /// <remarks/>
        public event GetWorksXMLCompletedEventHandler GetWorksXMLCompleted;
        
        /// <remarks/>
        public event GetStampXMLCompletedEventHandler GetStampXMLCompleted;
        
        /// <remarks/>
        public event GetMaterialXMLCompletedEventHandler GetMaterialXMLCompleted;
        
        /// <remarks/>
        public event GetMaterialXMLByTempateIDCompletedEventHandler GetMaterialXMLByTempateIDCompleted;
        
        /// <remarks/>
        public event GetTemplateMaterialXMLCompletedEventHandler GetTemplateMaterialXMLCompleted;
        
        /// <remarks/>
        public event GetForumsMaterialXMLCompletedEventHandler GetForumsMaterialXMLCompleted;
        
        /// <remarks/>
        public event GetTemplatePagesXMLCompletedEventHandler GetTemplatePagesXMLCompleted;
        
        /// <remarks/>
        public event GetCalendarsSetXMLCompletedEventHandler GetCalendarsSetXMLCompleted;
        
        /// <remarks/>
        public event SetTemplatePagesXMLCompletedEventHandler SetTemplatePagesXMLCompleted;
        
        /// <remarks/>
        public event GetWorksMaterialXMLCompletedEventHandler GetWorksMaterialXMLCompleted;
        
        /// <remarks/>
        public event SetWorkasMaterialXMLCompletedEventHandler SetWorkasMaterialXMLCompleted;
        
        /// <remarks/>
        public event SetWorkasMaterialXML2CompletedEventHandler SetWorkasMaterialXML2Completed;
        
        /// <remarks/>
        public event SetWorksAndUpdatePreBuyCarCompletedEventHandler SetWorksAndUpdatePreBuyCarCompleted;
        
        /// <remarks/>
        public event GetWorksPagesXMLCompletedEventHandler GetWorksPagesXMLCompleted;
        
        /// <remarks/>
        public event GetWorksTemplateXMLCompletedEventHandler GetWorksTemplateXMLCompleted;
        
        /// <remarks/>
        public event SaveWorksPagesXMLCompletedEventHandler SaveWorksPagesXMLCompleted;
        
        /// <remarks/>
        public event SaveTemplatePagesXMLCompletedEventHandler SaveTemplatePagesXMLCompleted;
        
        /// <remarks/>
        public event SaveWorksSharePictueCompletedEventHandler SaveWorksSharePictueCompleted;
        
        /// <remarks/>
        public event SetWorksPagesXMLCompletedEventHandler SetWorksPagesXMLCompleted;
        
        /// <remarks/>
        public event SetWorksPagesPicXMLCompletedEventHandler SetWorksPagesPicXMLCompleted;
        
        /// <remarks/>
        public event SetpreBuyCarCompletedEventHandler SetpreBuyCarCompleted;
        
        /// <remarks/>
        public event SetpreBuyCarSuipianCompletedEventHandler SetpreBuyCarSuipianCompleted;
        
        /// <remarks/>
        public event SetpreBuyCarDevelopPhotosCompletedEventHandler SetpreBuyCarDevelopPhotosCompleted;
        
        /// <remarks/>
        public event UploadFileCompletedEventHandler UploadFileCompleted;
        
        /// <remarks/>
        public event UploadFilePNGCompletedEventHandler UploadFilePNGCompleted;
        
        /// <remarks/>
        public event MaterialFileUploadCompletedEventHandler MaterialFileUploadCompleted;
        
        /// <remarks/>
        public event ReturnNameUploadFileCompletedEventHandler ReturnNameUploadFileCompleted;
        
        /// <remarks/>
        public event BrandXMLCompletedEventHandler BrandXMLCompleted;
        
        /// <remarks/>
        public event PriceAndSizeXMLCompletedEventHandler PriceAndSizeXMLCompleted;
        
        /// <remarks/>
        public event SaveBinaryFileCompletedEventHandler SaveBinaryFileCompleted;
        
        /// <remarks/>
        public event returnminImgCompletedEventHandler returnminImgCompleted;
        
        /// <remarks/>
        public event returntypeCompletedEventHandler returntypeCompleted;
        
        /// <remarks/>
        public event ReturnFileNameCompletedEventHandler ReturnFileNameCompleted;
        
        /// <remarks/>
        public event SavePhotoFromUrlCompletedEventHandler SavePhotoFromUrlCompleted;
        
        /// <remarks/>
        public event InsertMiMACompletedEventHandler InsertMiMACompleted;
        
        /// <remarks/>
        public event getMemberInforCompletedEventHandler getMemberInforCompleted;
        
        /// <remarks/>
        public event GetNDUserCenterLoginCookieCompletedEventHandler GetNDUserCenterLoginCookieCompleted;
        
        /// <remarks/>
        public event GetPublicNDUserCenterLoginCookieCompletedEventHandler GetPublicNDUserCenterLoginCookieCompleted;
        
        /// <remarks/>
        public event GetPublicNDUserCenterLoginInfoCompletedEventHandler GetPublicNDUserCenterLoginInfoCompleted;
        
        /// <remarks/>
        public event CreateFont_ManCompletedEventHandler CreateFont_ManCompleted;
        
        /// <remarks/>
        public event CreateFont_WomenCompletedEventHandler CreateFont_WomenCompleted;
        
        /// <remarks/>
        public event GetSilverTemplateXMLCompletedEventHandler GetSilverTemplateXMLCompleted;
        
        /// <remarks/>
        public event GetSilverWorksXMLCompletedEventHandler GetSilverWorksXMLCompleted;
        
        /// <remarks/>
        public event GetSilverTemplatePagesXMLCompletedEventHandler GetSilverTemplatePagesXMLCompleted;
        
        /// <remarks/>
        public event SetSilverWorkasMaterialXMLCompletedEventHandler SetSilverWorkasMaterialXMLCompleted;
        
        /// <remarks/>
        public event CreateFontCompletedEventHandler CreateFontCompleted;
        
        /// <remarks/>
        public event WriteAlbumLogCompletedEventHandler WriteAlbumLogCompleted;
        
        /// <remarks/>
        public event GetUnionGoodsInfoCompletedEventHandler GetUnionGoodsInfoCompleted;
        
        /// <remarks/>
        public event SetUnionGoodsOrderCompletedEventHandler SetUnionGoodsOrderCompleted;
        
        /// <remarks/>
        public event SetUnionGoodsOrderDevelopPhotosCompletedEventHandler SetUnionGoodsOrderDevelopPhotosCompleted;
        
        /// <remarks/>
        public event SetUnionGoodsInfoCompletedEventHandler SetUnionGoodsInfoCompleted;
        
        /// <remarks/>
        public event GetWorksPagesPicXMLCompletedEventHandler GetWorksPagesPicXMLCompleted;
        
        /// <remarks/>
        public event GetThumbNailsCompletedEventHandler GetThumbNailsCompleted;

        /// <remarks/>
        public event GetForumsLayoutItemXmlCompletedEventHandler GetForumsLayoutItemXmlCompleted;

        /// <remarks/>
        public event SaveForumsLayoutItemXmlCompletedEventHandler SaveForumsLayoutItemXmlCompleted;

        /// <remarks/>
        public event SaveForumsLayoutItemMiniPicCompletedEventHandler SaveForumsLayoutItemMiniPicCompleted;

        /// <remarks/>
        public event GetForumsLayoutXmlCompletedEventHandler GetForumsLayoutXmlCompleted;

        /// <remarks/>
        public event GetWeiboPicListCompletedEventHandler GetWeiboPicListCompleted;

        /// <remarks/>
        public event GetUserPhotoXMLCompletedEventHandler GetUserPhotoXMLCompleted;

        /// <remarks/>
        public event SaveUserPhotoXMLCompletedEventHandler SaveUserPhotoXMLCompleted;

        /// <remarks/>
        public event GetPhotoCostPriceCompletedEventHandler GetPhotoCostPriceCompleted;

        /// <remarks/>
        public event SetBuyCarByPCCompletedEventHandler SetBuyCarByPCCompleted;

        /// <remarks/>
        public event GetLayoutStyleCompletedEventHandler GetLayoutStyleCompleted;

        /// <remarks/>
        public event GetWorksNameByItemRelationIdCompletedEventHandler GetWorksNameByItemRelationIdCompleted;

        /// <remarks/>
        public void GetTemplateXMLAsync(string TemplateString) {
            this.GetTemplateXMLAsync(TemplateString, null);
        }
        
        /// <remarks/>
        public void GetTemplateXMLByAsync(string TemplateString, int itemRelationId, int goodsId) {
            this.GetTemplateXMLByAsync(TemplateString, itemRelationId, goodsId, null);
        }
        
        /// <remarks/>
        public void FlashLogAsync(string msg) {
            this.FlashLogAsync(msg, null);
        }
        
        /// <remarks/>
        public void GetWorksXMLAsync(string WorksID) {
            this.GetWorksXMLAsync(WorksID, null);
        }
        
        /// <remarks/>
        public void GetStampXMLAsync(string TemplateId) {
            this.GetStampXMLAsync(TemplateId, null);
        }
        
        /// <remarks/>
        public void GetMaterialXMLAsync() {
            this.GetMaterialXMLAsync(null);
        }
        
        /// <remarks/>
        public void GetMaterialXMLByTempateIDAsync(string worksId, string templateId, int classifyId) {
            this.GetMaterialXMLByTempateIDAsync(worksId, templateId, classifyId, null);
        }
        
        /// <remarks/>
        public void GetTemplateMaterialXMLAsync(string Members, string TemplateString) {
            this.GetTemplateMaterialXMLAsync(Members, TemplateString, null);
        }
        
        /// <remarks/>
        public void GetForumsMaterialXMLAsync(string layoutItemId) {
            this.GetForumsMaterialXMLAsync(layoutItemId, null);
        }
        
        /// <remarks/>
        public void GetTemplatePagesXMLAsync(string TemplateString) {
            this.GetTemplatePagesXMLAsync(TemplateString, null);
        }
        
        /// <remarks/>
        public void GetCalendarsSetXMLAsync(string CalendarsSetString) {
            this.GetCalendarsSetXMLAsync(CalendarsSetString, null);
        }
        
        /// <remarks/>
        public void GetWorksMaterialXMLAsync(string WorksID) {
            this.GetWorksMaterialXMLAsync(WorksID, null);
        }
        
        /// <remarks/>
        public void GetWorksPagesXMLAsync(string TemplateString) {
            this.GetWorksPagesXMLAsync(TemplateString, null);
        }
        
        /// <remarks/>
        public void GetWorksTemplateXMLAsync(string worksId, string templateId) {
            this.GetWorksTemplateXMLAsync(worksId, templateId, null);
        }
        
        /// <remarks/>
        public void SaveWorksPagesXMLAsync(string WorksID, string[] xml, byte[][] fs) {
            this.SaveWorksPagesXMLAsync(WorksID, xml, fs, null);
        }
        
        /// <remarks/>
        public void SaveTemplatePagesXMLAsync(string TemplateString, string[] xml, byte[][] fs) {
            this.SaveTemplatePagesXMLAsync(TemplateString, xml, fs, null);
        }
        
        /// <remarks/>
        public void SaveWorksSharePictueAsync(string WorksID, byte[] fs) {
            this.SaveWorksSharePictueAsync(WorksID, fs, null);
        }

        /// <remarks/>
        public void SetWorksPagesPicXMLAsync(string WorksID, string xml, string MiniPicture) {
            this.SetWorksPagesPicXMLAsync(WorksID, xml, MiniPicture, null);
        }
        
        /// <remarks/>
        public void SetpreBuyCarAsync(string WorksID, string FK_Members_ID, decimal ProductCount, decimal OnePrice) {
            this.SetpreBuyCarAsync(WorksID, FK_Members_ID, ProductCount, OnePrice, null);
        }
        
        /// <remarks/>
        public void UploadFileAsync(byte[] fs, string SavePath, string Type, string FileName) {
            this.UploadFileAsync(fs, SavePath, Type, FileName, null);
        }
        
        /// <remarks/>
        public void UploadFilePNGAsync(byte[] fs, string SavePath, string Type, string FileName) {
            this.UploadFilePNGAsync(fs, SavePath, Type, FileName, null);
        }
        
        /// <remarks/>
        public void ReturnNameUploadFileAsync(byte[] fs, string SavePath, string Type, string FileName) {
            this.ReturnNameUploadFileAsync(fs, SavePath, Type, FileName, null);
        }
        
        /// <remarks/>
        public void BrandXMLAsync() {
            this.BrandXMLAsync(null);
        }
        
        /// <remarks/>
        public void PriceAndSizeXMLAsync(int UId) {
            this.PriceAndSizeXMLAsync(UId, null);
        }
        
        /// <remarks/>
        public void SaveBinaryFileAsync(System.Net.WebResponse response, string FileName, string minfilename, string strurl) {
            this.SaveBinaryFileAsync(response, FileName, minfilename, strurl, null);
        }
        
        /// <remarks/>
        public void returnminImgAsync(string url) {
            this.returnminImgAsync(url, null);
        }
        
        /// <remarks/>
        public void returntypeAsync(string url) {
            this.returntypeAsync(url, null);
        }
        
        /// <remarks/>
        public void ReturnFileNameAsync(string url) {
            this.ReturnFileNameAsync(url, null);
        }
        
        /// <remarks/>
        public void SavePhotoFromUrlAsync(string Url) {
            this.SavePhotoFromUrlAsync(Url, null);
        }
        
        /// <remarks/>
        public void InsertMiMAAsync(string membersName, string memberpwd) {
            this.InsertMiMAAsync(membersName, memberpwd, null);
        }
        
        /// <remarks/>
        public void getMemberInforAsync(string mambersname) {
            this.getMemberInforAsync(mambersname, null);
        }
        
        /// <remarks/>
        public void GetNDUserCenterLoginCookieAsync() {
            this.GetNDUserCenterLoginCookieAsync(null);
        }
        
        /// <remarks/>
        public void GetPublicNDUserCenterLoginCookieAsync() {
            this.GetPublicNDUserCenterLoginCookieAsync(null);
        }
        
        /// <remarks/>
        public void GetPublicNDUserCenterLoginInfoAsync() {
            this.GetPublicNDUserCenterLoginInfoAsync(null);
        }
        
        /// <remarks/>
        public void CreateFont_ManAsync(string strFont, int Size, string strContent) {
            this.CreateFont_ManAsync(strFont, Size, strContent, null);
        }
        
        /// <remarks/>
        public void CreateFont_WomenAsync(string strFont, int Size, string strContent) {
            this.CreateFont_WomenAsync(strFont, Size, strContent, null);
        }
        
        /// <remarks/>
        public void GetSilverTemplateXMLAsync(string TemplateString, int itemRelationId, int goodsId) {
            this.GetSilverTemplateXMLAsync(TemplateString, itemRelationId, goodsId, null);
        }
        
        /// <remarks/>
        public void GetSilverWorksXMLAsync(string WorksID) {
            this.GetSilverWorksXMLAsync(WorksID, null);
        }
        
        /// <remarks/>
        public void GetSilverTemplatePagesXMLAsync(string TemplateString) {
            this.GetSilverTemplatePagesXMLAsync(TemplateString, null);
        }

        /// <remarks/>
        public void WriteAlbumLogAsync(string code, string msg, string uid, string date) {
            this.WriteAlbumLogAsync(code, msg, uid, date, null);
        }
        
        /// <remarks/>
        public void SetUnionGoodsOrderAsync(int UId, string WorksID, int itemRelationId, int goodsId) {
            this.SetUnionGoodsOrderAsync(UId, WorksID, itemRelationId, goodsId, null);
        }
        
        /// <remarks/>
        public void SetUnionGoodsOrderDevelopPhotosAsync(string UId, string WorksID, decimal OnePrice, int itemRelationId) {
            this.SetUnionGoodsOrderDevelopPhotosAsync(UId, WorksID, OnePrice, itemRelationId, null);
        }
        
        /// <remarks/>
        public void SetUnionGoodsInfoAsync(string Union_WorkName, string Union_TaobaoAcount, string UId, string WorksID) {
            this.SetUnionGoodsInfoAsync(Union_WorkName, Union_TaobaoAcount, UId, WorksID, null);
        }
        
        /// <remarks/>
        public void GetWorksPagesPicXMLAsync(string TemplateString) {
            this.GetWorksPagesPicXMLAsync(TemplateString, null);
        }
        
        /// <remarks/>
        public void GetThumbNailsAsync(string type, string id) {
            this.GetThumbNailsAsync(type, id, null);
        }
        
        /// <remarks/>
        public void GetForumsLayoutItemXmlAsync(int layoutItemId) {
            this.GetForumsLayoutItemXmlAsync(layoutItemId, null);
        }
        
        /// <remarks/>
        public void SaveForumsLayoutItemXmlAsync(int layoutItemId, string xml) {
            this.SaveForumsLayoutItemXmlAsync(layoutItemId, xml, null);
        }
        
        /// <remarks/>
        public void SaveForumsLayoutItemMiniPicAsync(int layoutItemId, byte[] fs) {
            this.SaveForumsLayoutItemMiniPicAsync(layoutItemId, fs, null);
        }
        
        /// <remarks/>
        public void GetForumsLayoutXmlAsync(string templateId) {
            this.GetForumsLayoutXmlAsync(templateId, null);
        }
        
        /// <remarks/>
        public void GetWeiboPicListAsync(int memberId, int goodsId, int itemRelationId) {
            this.GetWeiboPicListAsync(memberId, goodsId, itemRelationId, null);
        }
        
        /// <remarks/>
        public void GetUserPhotoXMLAsync(string worsId) {
            this.GetUserPhotoXMLAsync(worsId, null);
        }
        
        /// <remarks/>
        public void SaveUserPhotoXMLAsync(string worsId, string photoXML) {
            this.SaveUserPhotoXMLAsync(worsId, photoXML, null);
        }
        
        /// <remarks/>
        public void GetPhotoCostPriceAsync(string worsId) {
            this.GetPhotoCostPriceAsync(worsId, null);
        }

        /// <remarks/>
        public void GetLayoutStyleAsync()
        {
            this.GetLayoutStyleAsync(null);
        }
 
        /// <remarks/>
        public void GetWorksNameByItemRelationIdAsync(int itemRelationId)
        {
            this.GetWorksNameByItemRelationIdAsync(itemRelationId, null);
        }

        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
    }
}

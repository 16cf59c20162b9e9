/*
 * Wraps the organization web service for client callers: each method turns client-side entity IDs
 * and search terms into request objects, calls gWebService, and for reads converts the returned
 * tree into a client result through SetFromWebIF. Reads share one pattern: start from TopEntity or
 * from the root when it is null, list the entity kinds wanted in TargetType, treat a null reply as
 * a database exception, and in the catch log the call with its arguments before passing the
 * exception to gExCtrl. Move and check methods validate their arguments before the try, so
 * parameter exceptions raised there reach the caller without being logged here. Every method
 * relies on the shared fields gWebService, gAdkLoginInfo and gExCtrl of this partial class, which
 * must be ready before any call.
 */
using System;
using System.Collections.Generic;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;


namespace BrineRen.ADK.Client
{
  /// <summary>
  /// RCS API実装クラス(組織)
  /// </summary>
  public partial class BRAVOLIXClientUtility
  {
    #region パブリック イベント

    /// <summary>
    /// 組織・顧客一覧取得
    /// </summary>
    /// <param name="TopEntity">起点となるEntityID(起点から取得)</param>
    /// <param name="MetaSearch">顧客IDまたは顧客名の検索条件</param>
    /// <param name="bSearchEqual">true:顧客IDの完全一致で検索、false:顧客IDまたは顧客名の部分一致で検索</param>
    /// <param name="Sort">ソート条件</param>
    public clsOrgInfo KmGetOrganizeCustomerTreeInfo(clsEntityID TopEntity, string MetaSearch
      , bool bSearchEqual
      , clsCustomerSort[] Sort)
     {
      // Created before the try so there is always an object to return; if the catch handles a
      // failure without rethrowing, this object is returned without the service data.
      clsOrgInfoEX283 retOrg = new clsOrgInfoEX283();
      try {
        cOrgInfo OrgInfo  = null;

        cOrgConditions pOrgCondition = new cOrgConditions();
        // A non-null TopEntity is converted to its web-service form and becomes the node the tree
        // is read from.
        if(TopEntity != null) {
          pOrgCondition.TargetEntity
            = (cEntityID)TopEntity.ConvertToWebIF();
        }
        else {
          pOrgCondition.TargetEntity = null;//ルートから取得
        }
        // Customer is the only entity kind requested by this overload.
        pOrgCondition.TargetType = new eEntity[1];
        pOrgCondition.TargetType[0] = eEntity.Customer;//顧客設定

        //検索条件
        clsCustomerSearch[] Searchs = null;
        // With a null or empty MetaSearch, Searchs stays null and no search terms are handed to
        // the condition helper.
        if(!string.IsNullOrEmpty(MetaSearch)) {
          if(bSearchEqual) {
            // Exact mode sends one term; for example MetaSearch "A01" becomes CustomerID Equal
            // "A01".
            Searchs = new clsCustomerSearch[1];
            Searchs[0] = new clsCustomerSearch(enumConnector.OR, enumCustomerField.CustomerID, enumStringSign.Equal, MetaSearch);
          }
          else {
            // Partial mode sends two terms joined by OR, so "A01" is tested with Like against the
            // customer ID and against the customer name.
            Searchs = new clsCustomerSearch[2];
            Searchs[0] = new clsCustomerSearch(enumConnector.OR, enumCustomerField.CustomerID, enumStringSign.Like, MetaSearch);
            Searchs[1] = new clsCustomerSearch(enumConnector.OR, enumCustomerField.CustomerName, enumStringSign.Like, MetaSearch);
          }
        }

        cConditions pConditions = null;
        // Searchs may be null here; the two zeros and Sort go to the helper, and Num is
        // overwritten on the next line after the helper has built the object, so any value the
        // helper set for it is not used.
        pConditions = ConditionHelper.CreateGetInfoListConditions(Searchs, 0, 0, Sort);
        pConditions.Num = 0;//取得階層はすべて

        // This service call takes both the organization conditions and the list conditions; it is
        // where the search and sort reach the server.
        OrgInfo = gWebService.KmGetOrganizeInfoEX283SP1(pOrgCondition, pConditions);

        // A null reply is raised as a database exception inside the try, so the catch logs it and
        // hands it to gExCtrl like any service error.
        if(OrgInfo == null) {
          throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException07);
        }
        retOrg.SetFromWebIF(OrgInfo);
      }
      catch(Exception ex) {
        // Of the arguments, only MetaSearch is written to the log by this overload.
        LogController.WriteExceptionLogFile("KmGetOrganizeCustomerTreeInfo"
          , ex, gAdkLoginInfo, MetaSearch);
        // If gExCtrl returns normally, control leaves the catch and retOrg is returned as it
        // stands.
        gExCtrl.ConvertSoapToBRAVOLIX(ex);
      }
      return retOrg;
    }
    /// <summary>
    /// 組織・顧客一覧取得（赤カスタマイズ版追加引数有り）
    /// </summary>
    /// <param name="TopEntity">起点となるEntityID(起点から取得)</param>
    /// <param name="MetaSearch">顧客IDまたは顧客名の検索条件</param>
    /// <param name="SearchOther">その他検索項目</param>
    /// <param name="Sort">ソート条件</param>
    public clsOrgInfo KmGetOrganizeCustomerTreeInfo(clsEntityID TopEntity, string MetaSearch
      , bool bSearchEqual
      , clsCustomerSearch[] SearchOther
      , clsCustomerSort[] Sort)
    {
      // Same flow as the overload above; only the way search terms are assembled differs.
      clsOrgInfoEX283 retOrg = new clsOrgInfoEX283();
      try {
        cOrgInfo OrgInfo = null;

        cOrgConditions pOrgCondition = new cOrgConditions();
        if(TopEntity != null) {
          pOrgCondition.TargetEntity
            = (cEntityID)TopEntity.ConvertToWebIF();
        }
        else {
          pOrgCondition.TargetEntity = null;//ルートから取得
        }
        pOrgCondition.TargetType = new eEntity[1];
        pOrgCondition.TargetType[0] = eEntity.Customer;//顧客設定

        //検索条件
        clsCustomerSearch[] Searchs = null;
        // Terms are gathered in a list because their number depends on both MetaSearch and
        // SearchOther.
        List<clsCustomerSearch> SearchList = new List<clsCustomerSearch>();
        if(!string.IsNullOrEmpty(MetaSearch)) {
          // Entries with StartParenthesisAND and EndParenthesis carry NOTSELECTED field and sign
          // and the value 1, and open and close a group instead of testing a field. Example:
          // MetaSearch "A01", bSearchEqual false and two SearchOther terms give eight entries:
          // start, AND ID Like "A01", OR name Like "A01", end, start, the two terms, end.
          SearchList.Add(new clsCustomerSearch(enumConnector.StartParenthesisAND, enumCustomerField.NOTSELECTED, enumNumberSign.NOTSELECTED, 1));
          if (bSearchEqual)
          {
            // Inside the group the first term uses AND, where the first overload used OR.
            SearchList.Add(new clsCustomerSearch(enumConnector.AND, enumCustomerField.CustomerID, enumStringSign.Equal, MetaSearch));
          }
          else
          {
            SearchList.Add(new clsCustomerSearch(enumConnector.AND, enumCustomerField.CustomerID, enumStringSign.Like, MetaSearch));
            // The name term keeps OR so that, within the group, either the ID or the name may
            // match.
            SearchList.Add(new clsCustomerSearch(enumConnector.OR, enumCustomerField.CustomerName, enumStringSign.Like, MetaSearch));
          }
          SearchList.Add(new clsCustomerSearch(enumConnector.EndParenthesis, enumCustomerField.NOTSELECTED, enumNumberSign.NOTSELECTED, 1));
        }
        // SearchOther terms are added unchanged inside their own group; a null array adds nothing,
        // while an empty array still adds an opening and a closing entry with nothing between
        // them.
        if(SearchOther!=null)
        {
          SearchList.Add(new clsCustomerSearch(enumConnector.StartParenthesisAND, enumCustomerField.NOTSELECTED, enumNumberSign.NOTSELECTED, 1));
          SearchList.AddRange(SearchOther);
          SearchList.Add(new clsCustomerSearch(enumConnector.EndParenthesis, enumCustomerField.NOTSELECTED, enumNumberSign.NOTSELECTED, 1));
        }

        // The array is built only when the list holds something, so Searchs stays null when
        // neither MetaSearch nor SearchOther is given.
        if(SearchList.Count>0)
        {
          Searchs = SearchList.ToArray();
        }

        cConditions pConditions = null;
        pConditions = ConditionHelper.CreateGetInfoListConditions(Searchs, 0, 0, Sort);
        pConditions.Num = 0;//取得階層はすべて

        OrgInfo = gWebService.KmGetOrganizeInfoEX283SP1(pOrgCondition, pConditions);

        if(OrgInfo == null) {
          throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException07);
        }
        retOrg.SetFromWebIF(OrgInfo);
      }
      catch(Exception ex) {
        // Unlike the first overload, every argument is written to the log.
        LogController.WriteExceptionLogFile("KmGetOrganizeCustomerTreeInfo"
          , ex, gAdkLoginInfo, MetaSearch, bSearchEqual, SearchOther, Sort);
        gExCtrl.ConvertSoapToBRAVOLIX(ex);
      }
      return retOrg;
    }
    /// <summary>
    /// 組織変更
    /// </summary>
    /// <param name="MoveEntitys">移動対象Entityリスト</param>
    /// <param name="ToParentEntity">変更先Entity(顧客または（顧客に管轄された）部署)</param>
    public void KmMoveOrganizeCustomerTreeInfo(clsEntityID[] MoveEntitys, clsEntityID ToParentEntity)
    {
      //事前チェック
      if(MoveEntitys == null) {
        // These checks run outside the try, so the parameter exceptions go straight to the caller
        // without logging or gExCtrl.
        throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
      }
      // A null ToParentEntity is allowed and is sent to the service as null; only a non-null
      // parent must have a non-empty ID.
      if(ToParentEntity != null) {
        if(ToParentEntity.ID.Length <= 0) {
          throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
        }
      }
      // Every element and its ID must be non-null, since ID.Length is read directly. An empty
      // array passes all checks and is sent as an empty array.
      for(int i = 0;i < MoveEntitys.Length;i++) {
        if(MoveEntitys[i].ID.Length <= 0) {
          throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
        }
      }
      // ID checks all run before type checks, so an entry with an empty ID is reported by the
      // plain ParamException02 even if its type is also wrong. Only Customer, Department and
      // Device may be moved.
      for(int i = 0;i < MoveEntitys.Length;i++) {
        if(MoveEntitys[i].EntityType != enumEntity.Customer
          && MoveEntitys[i].EntityType != enumEntity.Department
          && MoveEntitys[i].EntityType != enumEntity.Device) {
          throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + ":MoveEntitys");
        }
      }
      // The parent, when given, must be a Customer or a Department; a Device cannot receive moved
      // entries.
      if(ToParentEntity != null) {
        if(ToParentEntity.EntityType != enumEntity.Customer
          && ToParentEntity.EntityType != enumEntity.Department) {
          throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + ":ToParentEntity");
        }
      }

      //API呼出
      try {
        // The converted array keeps the same order and length as MoveEntitys.
        cEntityID[] MoveEntitysIF = new cEntityID[MoveEntitys.Length];
        cEntityID ToParentEntityIF = null;
        for(int i = 0;i < MoveEntitys.Length;i++) {
          MoveEntitysIF[i] = (cEntityID)MoveEntitys[i].ConvertToWebIF();

          // For Device entries CenterID is copied from the client object onto the converted one.
          // This needs each Device entry to be a clsDeviceID whose conversion yields a cDeviceID;
          // otherwise the cast throws InvalidCastException inside the try and goes to the catch.
          if(MoveEntitysIF[i].EntityType == eEntity.Device) {
            ((cDeviceID)MoveEntitysIF[i]).CenterID
              = ((clsDeviceID)MoveEntitys[i]).CenterID;
          }
        }
        if(ToParentEntity != null) {
          ToParentEntityIF = (cEntityID)ToParentEntity.ConvertToWebIF();
        }
        else {
          ToParentEntityIF = null;
        }
        // The service returns nothing here; success is known only by no exception reaching the
        // caller.
        gWebService.KmMoveOrganizeLogicalInfo(
          3
          ,MoveEntitysIF
          ,ToParentEntityIF
          );
      }
      catch(Exception ex) {
        LogController.WriteExceptionLogFile("KmMoveOrganizeCustomerTreeInfo"
          , ex, gAdkLoginInfo, MoveEntitys, ToParentEntity);
        gExCtrl.ConvertSoapToBRAVOLIX(ex);
      }
    }

    /// <summary>
    /// 組織・顧客・DCAツリー情報取得
    /// </summary>
    public clsOrgInfo KmGetOrganizeCustomerDCATreeInfo()
    {
      // Requests Customer and DCA kinds from the root, with no search, sort or level conditions
      // sent.
      clsOrgInfoEX29 retOrg = new clsOrgInfoEX29();
      try {
        cOrgInfo OrgInfo  = null;

        cOrgConditions pOrgCondition = new cOrgConditions();

        pOrgCondition.TargetEntity = null;//ルートから取得
        pOrgCondition.TargetType = new eEntity[2];
        pOrgCondition.TargetType[0] = eEntity.Customer;//顧客設定
        pOrgCondition.TargetType[1] = eEntity.DCA;//DCA設定

        // This service call takes only the organization conditions, unlike the customer-tree
        // methods above.
        OrgInfo = gWebService.KmGetOrganizeInfoAllEX29(pOrgCondition);

        if(OrgInfo == null) {
          throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException07);
        }
        retOrg.SetFromWebIF(OrgInfo);
      }
      catch(Exception ex) {
        // null is passed in place of arguments because this overload has none.
        LogController.WriteExceptionLogFile("KmGetOrganizeCustomerDCATreeInfo"
          , ex, gAdkLoginInfo, null);
        gExCtrl.ConvertSoapToBRAVOLIX(ex);
      }
      return retOrg;
    }

    /// <summary>
    /// 組織・顧客・DCAツリー情報取得（Grid表示用）
    /// </summary>
    /// <param name="TopEntity">起点となるEntityID(起点から取得)</param>
    /// <param name="FlgDevice">機器による絞込み有無 true:機器でも絞込み、false:機器以外で絞込み</param>
    public clsOrgInfo KmGetOrganizeCustomerDCATreeInfo(clsEntityID TopEntity, bool FlgDevice)
    {
      if(TopEntity != null) {
        if(TopEntity.ID.Length < 0) {
          throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
        }
      }
      // The result is built before the try so it can still be returned after a handled failure.
      clsOrgInfoEX29 retOrg = new clsOrgInfoEX29();
      try {
        cOrgInfo OrgInfo  = null;

        cOrgConditions pOrgCondition = new cOrgConditions();
        if(TopEntity != null) {
          pOrgCondition.TargetEntity
            = (cEntityID)TopEntity.ConvertToWebIF();
        }
        else {
          pOrgCondition.TargetEntity = null;//ルートから取得
        }
        // FlgDevice only widens the kinds: true gives Customer, DCA, Device; false gives Customer,
        // DCA.
        if(FlgDevice) {
          pOrgCondition.TargetType = new eEntity[3];
          pOrgCondition.TargetType[0] = eEntity.Customer;//顧客設定
          pOrgCondition.TargetType[1] = eEntity.DCA;//DCA設定
          pOrgCondition.TargetType[2] = eEntity.Device;//機器設定
        }
        else {
          pOrgCondition.TargetType = new eEntity[2];
          pOrgCondition.TargetType[0] = eEntity.Customer;//顧客設定
          pOrgCondition.TargetType[1] = eEntity.DCA;//DCA設定
        }
        OrgInfo = gWebService.KmGetOrganizeInfoAllEX29(pOrgCondition);

        if(OrgInfo == null) {
          // This overload raises DatabaseException05 on a null reply, where the parameterless one
          // uses DatabaseException07.
          throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException05);
        }
        retOrg.SetFromWebIF(OrgInfo);
      }
      catch(Exception ex) {
        LogController.WriteExceptionLogFile("KmGetOrganizeCustomerDCATreeInfo"
          , ex, gAdkLoginInfo, TopEntity, FlgDevice);
        gExCtrl.ConvertSoapToBRAVOLIX(ex);
      }
      return retOrg;
    }
    /// <summary>
    /// 組織・顧客・DCAツリー情報取得（Grid表示用・ＤＨ標準引数あり）
    /// </summary>
    /// <param name="TopEntity">起点となるEntityID(起点から取得)</param>
    /// <param name="FlgDevice">機器による絞込み有無 true:機器でも絞込み、false:機器以外で絞込み</param>
    /// <param name="OnlyChild">true:直下の情報のみ取得する、false:すべての情報を取得する</param>
    public clsOrgInfo KmGetOrganizeCustomerDCATreeInfo(clsEntityID TopEntity, bool FlgDevice, bool OnlyChild)
    {
      if (TopEntity != null)
      {
        if (TopEntity.ID.Length < 0)
        {
          throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
        }
      }
      clsOrgInfoEX29 retOrg = new clsOrgInfoEX29();
      try
      {
        cOrgInfo OrgInfo = null;

        cOrgConditions pOrgCondition = new cOrgConditions();
        if (TopEntity != null)
        {
          pOrgCondition.TargetEntity
            = (cEntityID)TopEntity.ConvertToWebIF();
        }
        else
        {
          pOrgCondition.TargetEntity = null;//ルートから取得
        }
        if (FlgDevice)
        {
          pOrgCondition.TargetType = new eEntity[3];
          pOrgCondition.TargetType[0] = eEntity.Customer;//顧客設定
          pOrgCondition.TargetType[1] = eEntity.DCA;//DCA設定
          pOrgCondition.TargetType[2] = eEntity.Device;//機器設定
        }
        else
        {
          pOrgCondition.TargetType = new eEntity[2];
          pOrgCondition.TargetType[0] = eEntity.Customer;//顧客設定
          pOrgCondition.TargetType[1] = eEntity.DCA;//DCA設定
        }
        // Differs from the previous overload only in calling KmGetOrganizeInfoEX29 with OnlyChild
        // passed through unchanged.
        OrgInfo = gWebService.KmGetOrganizeInfoEX29(pOrgCondition, OnlyChild);

        if (OrgInfo == null)
        {
          throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException05);
        }
        retOrg.SetFromWebIF(OrgInfo);
      }
      catch (Exception ex)
      {
        LogController.WriteExceptionLogFile("KmGetOrganizeCustomerDCATreeInfo"
          , ex, gAdkLoginInfo, TopEntity, FlgDevice, OnlyChild);
        gExCtrl.ConvertSoapToBRAVOLIX(ex);
      }
      return retOrg;
    }

    /// <summary>
    /// 組織変更可否取得
    /// </summary>
    /// <param name="MoveEntitys">移動対象Entityリスト</param>
    /// <param name="ToParentEntity">変更先Entity(顧客または（顧客に管轄された）部署)</param>
    public bool KmCheckOrganizationLogicIsValid(clsEntityID[] MoveEntitys, clsEntityID ToParentEntity)
    {
      //事前チェック
      if(MoveEntitys == null) {
        // Same checks, in the same order, as KmMoveOrganizeCustomerTreeInfo, so arguments accepted
        // here also pass that method's local checks; the service then decides validity.
        throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
      }
      if(ToParentEntity != null) {
        if(ToParentEntity.ID.Length <= 0) {
          throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
        }
      }
      for(int i = 0;i < MoveEntitys.Length;i++) {
        if(MoveEntitys[i].ID.Length <= 0) {
          throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
        }
      }
      for(int i = 0;i < MoveEntitys.Length;i++) {
        if(MoveEntitys[i].EntityType != enumEntity.Customer
          && MoveEntitys[i].EntityType != enumEntity.Department
          && MoveEntitys[i].EntityType != enumEntity.Device) {
          throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + ":MoveEntitys");
        }
      }
      if(ToParentEntity != null) {
        if(ToParentEntity.EntityType != enumEntity.Customer
          && ToParentEntity.EntityType != enumEntity.Department) {
          throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + ":ToParentEntity");
        }
      }

      //API呼出
      try {
        cEntityID[] MoveEntitysIF = new cEntityID[MoveEntitys.Length];
        cEntityID ToParentEntityIF = null;
        for(int i = 0; i < MoveEntitys.Length; i++) {
          MoveEntitysIF[i] = (cEntityID)MoveEntitys[i].ConvertToWebIF();

          // Same CenterID copy and cast requirements as in the move method.
          if(MoveEntitysIF[i].EntityType == eEntity.Device) {
            ((cDeviceID)MoveEntitysIF[i]).CenterID
              = ((clsDeviceID)MoveEntitys[i]).CenterID;
          }
        }
        if(ToParentEntity != null) {
          ToParentEntityIF = (cEntityID)ToParentEntity.ConvertToWebIF();
        }
        else {
          ToParentEntityIF = null;
        }
        // The service's answer is returned directly from inside the try.
        return gWebService.KmCheckOrganizationLogicIsValid(
          MoveEntitysIF
          ,ToParentEntityIF
          );
      }
      catch(Exception ex) {
        LogController.WriteExceptionLogFile("KmCheckOrganizationLogicIsValid"
          , ex, gAdkLoginInfo, MoveEntitys, ToParentEntity);
        gExCtrl.ConvertSoapToBRAVOLIX(ex);
      }

      // Reached only when the catch handles an exception without rethrowing, so a caller cannot
      // tell this false from a false answer given by the service.
      return false;
    }

    /// <summary>
    /// 物理管理関係(センター／COM)組織・通信サーバー・DCAツリー情報取得
    /// </summary>
    public clsOrgInfo KmGetOrganizeComTreeInfo()
    {
      // Only Center and ComServer kinds are requested from the root; no DCA or Device kind is
      // listed.
      clsOrgInfoEX29 retOrg = new clsOrgInfoEX29();
      try {
        cOrgInfo OrgInfo  = null;

        cOrgConditions pOrgCondition = new cOrgConditions();

        pOrgCondition.TargetEntity = null;//ルートから取得
        pOrgCondition.TargetType = new eEntity[2];
        pOrgCondition.TargetType[0] = eEntity.Center;//センター設定
        pOrgCondition.TargetType[1] = eEntity.ComServer;//通信サーバー:COM設定

        OrgInfo = gWebService.KmGetOrganizeInfoAllEX29(pOrgCondition);

        if(OrgInfo == null) {
          // A null reply becomes a database exception that the catch logs and passes to gExCtrl.
          throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException07);
        }
        retOrg.SetFromWebIF(OrgInfo);
      }
      catch(Exception ex) {
        LogController.WriteExceptionLogFile("KmGetOrganizeComTreeInfo"
          , ex, gAdkLoginInfo, null);
        gExCtrl.ConvertSoapToBRAVOLIX(ex);
      }
      return retOrg;
    }
    /// <summary>
    /// 物理管理関係(センター／COM)組織・通信サーバー・DCAツリー情報取得（Grid表示用）
    /// </summary>
    /// <param name="TopEntity">起点となるEntityID(起点から取得)</param>
    /// <param name="FlgDevice">機器による絞込み有無 true:機器でも絞込み、false:機器以外で絞込み</param>
    public clsOrgInfo KmGetOrganizeComTreeInfo(clsEntityID TopEntity, bool FlgDevice, bool bDCAVisible = false)
    {
      if(TopEntity != null) {
        if(TopEntity.ID.Length < 0) {
          throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
        }
      }
      clsOrgInfoEX29 retOrg = new clsOrgInfoEX29();
      try {
        cOrgInfo OrgInfo  = null;

        cOrgConditions pOrgCondition = new cOrgConditions();
        if(TopEntity != null) {
          pOrgCondition.TargetEntity
            = (cEntityID)TopEntity.ConvertToWebIF();
        }
        else {
          pOrgCondition.TargetEntity = null;//ルートから取得
        }
        // The two flags pick one of four kind lists: true and true give Center, ComServer, DCA,
        // Device; false and false give only Center, ComServer. bDCAVisible defaults to false, so
        // callers who omit it get no DCA.
        if(FlgDevice) {
          if (bDCAVisible)
          {
            pOrgCondition.TargetType = new eEntity[4];
            pOrgCondition.TargetType[0] = eEntity.Center;//センター設定
            pOrgCondition.TargetType[1] = eEntity.ComServer;//通信サーバー:COM設定
            pOrgCondition.TargetType[2] = eEntity.DCA;    //DCA
            pOrgCondition.TargetType[3] = eEntity.Device;//機器設定
          }
          else {
            pOrgCondition.TargetType = new eEntity[3];
            pOrgCondition.TargetType[0] = eEntity.Center;//センター設定
            pOrgCondition.TargetType[1] = eEntity.ComServer;//通信サーバー:COM設定
            pOrgCondition.TargetType[2] = eEntity.Device;//機器設定
          }
        }
        else {
          if(bDCAVisible) {
            pOrgCondition.TargetType = new eEntity[3];
            pOrgCondition.TargetType[0] = eEntity.Center;//センター設定
            pOrgCondition.TargetType[1] = eEntity.ComServer;//通信サーバー:COM設定
            pOrgCondition.TargetType[2] = eEntity.DCA;    //DCA
          }
          else {
            pOrgCondition.TargetType = new eEntity[2];
            pOrgCondition.TargetType[0] = eEntity.Center;//センター設定
            pOrgCondition.TargetType[1] = eEntity.ComServer;//通信サーバー:COM設定
          }
        }
        // Like the first Com overload, this uses the call without list conditions, so no search or
        // sort is sent.
        OrgInfo = gWebService.KmGetOrganizeInfoAllEX29(pOrgCondition);

        if(OrgInfo == null) {
          throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException05);
        }
        retOrg.SetFromWebIF(OrgInfo);
      }
      catch(Exception ex) {
        LogController.WriteExceptionLogFile("KmGetOrganizeComTreeInfo"
          , ex, gAdkLoginInfo, TopEntity, FlgDevice, bDCAVisible);
        gExCtrl.ConvertSoapToBRAVOLIX(ex);
      }
      return retOrg;
    }
    /// <summary>
    /// 物理管理関係(センター／COM)組織・通信サーバー・DCAツリー情報取得（Grid表示用・ＤＨ標準引数あり）
    /// </summary>
    /// <param name="TopEntity">起点となるEntityID(起点から取得)</param>
    /// <param name="FlgDevice">機器による絞込み有無 true:機器でも絞込み、false:機器以外で絞込み</param>
    /// <param name="OnlyChild">true:直下の情報のみ取得する、false:すべての情報を取得する</param>
    public clsOrgInfo KmGetOrganizeComTreeInfo(clsEntityID TopEntity, bool FlgDevice, bool OnlyChild, bool bDCAVisible = false)
    {
      // A call with exactly three arguments binds to the previous overload, where the third bool
      // is bDCAVisible, because C# prefers the candidate that needs no default value; OnlyChild is
      // reached only by passing all four arguments.
      if (TopEntity != null)
      {
        if (TopEntity.ID.Length < 0)
        {
          throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
        }
      }
      clsOrgInfoEX29 retOrg = new clsOrgInfoEX29();
      try
      {
        cOrgInfo OrgInfo = null;

        cOrgConditions pOrgCondition = new cOrgConditions();
        if (TopEntity != null)
        {
          pOrgCondition.TargetEntity
            = (cEntityID)TopEntity.ConvertToWebIF();
        }
        else
        {
          pOrgCondition.TargetEntity = null;//ルートから取得
        }
        // Same four kind lists as the previous overload.
        if (FlgDevice)
        {
          if (bDCAVisible)
          {
            pOrgCondition.TargetType = new eEntity[4];
            pOrgCondition.TargetType[0] = eEntity.Center;//センター設定
            pOrgCondition.TargetType[1] = eEntity.ComServer;//通信サーバー:COM設定
            pOrgCondition.TargetType[2] = eEntity.DCA;    //DCA
            pOrgCondition.TargetType[3] = eEntity.Device;//機器設定
          }
          else
          {
            pOrgCondition.TargetType = new eEntity[3];
            pOrgCondition.TargetType[0] = eEntity.Center;//センター設定
            pOrgCondition.TargetType[1] = eEntity.ComServer;//通信サーバー:COM設定
            pOrgCondition.TargetType[2] = eEntity.Device;//機器設定
          }
        }
        else
        {
          if (bDCAVisible)
          {
            pOrgCondition.TargetType = new eEntity[3];
            pOrgCondition.TargetType[0] = eEntity.Center;//センター設定
            pOrgCondition.TargetType[1] = eEntity.ComServer;//通信サーバー:COM設定
            pOrgCondition.TargetType[2] = eEntity.DCA;    //DCA
          }
          else
          {
            pOrgCondition.TargetType = new eEntity[2];
            pOrgCondition.TargetType[0] = eEntity.Center;//センター設定
            pOrgCondition.TargetType[1] = eEntity.ComServer;//通信サーバー:COM設定
          }
        }
        // OnlyChild is passed through unchanged to the service.
        OrgInfo = gWebService.KmGetOrganizeInfoEX29(pOrgCondition,OnlyChild);

        if (OrgInfo == null)
        {
          throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException05);
        }
        retOrg.SetFromWebIF(OrgInfo);
      }
      catch (Exception ex)
      {
        LogController.WriteExceptionLogFile("KmGetOrganizeComTreeInfo"
          , ex, gAdkLoginInfo, TopEntity, FlgDevice, OnlyChild, bDCAVisible);
        gExCtrl.ConvertSoapToBRAVOLIX(ex);
      }
      return retOrg;
    }

    /// <summary>
    /// 組織変更
    /// </summary>
    /// <param name="MoveEntitys">移動対象Entityリスト</param>
    /// <param name="ToParentEntity">変更先Entity</param>
    public void KmMoveOrganizeComTreeInfo(clsEntityID[] MoveEntitys, clsEntityID ToParentEntity)
    {
      //事前チェック
      if(MoveEntitys == null) {
        // Same null and ID checks as the customer move, raised outside the try.
        throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
      }
      if(ToParentEntity != null) {
        if(ToParentEntity.ID.Length <= 0) {
          throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
        }
      }
      for(int i = 0;i < MoveEntitys.Length;i++) {
        if(MoveEntitys[i].ID.Length <= 0) {
          throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
        }
      }
      // The physical move accepts Center, ComServer, Device and DCA as entries to move.
      for(int i = 0;i < MoveEntitys.Length;i++) {
        if(MoveEntitys[i].EntityType != enumEntity.Center
          && MoveEntitys[i].EntityType != enumEntity.ComServer
          && MoveEntitys[i].EntityType != enumEntity.Device
          && MoveEntitys[i].EntityType != enumEntity.DCA) {
          throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + ":MoveEntitys");
        }
      }
      // A parent may be Center, ComServer, DCA or Customer, so Customer can receive entries but
      // not be moved here, and Device can be moved but not be a parent.
      if(ToParentEntity != null) {
        if(ToParentEntity.EntityType != enumEntity.Center
          && ToParentEntity.EntityType != enumEntity.ComServer
          && ToParentEntity.EntityType != enumEntity.DCA
          && ToParentEntity.EntityType != enumEntity.Customer) {
          throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + ":ToParentEntity");
        }
      }

      //API呼出
      try {
        cEntityID[] MoveEntitysIF = new cEntityID[MoveEntitys.Length];
        cEntityID ToParentEntityIF = null;
        for(int i = 0;i < MoveEntitys.Length;i++) {
          MoveEntitysIF[i] = (cEntityID)MoveEntitys[i].ConvertToWebIF();

          // As in the other move methods, Device entries must be clsDeviceID so their CenterID can
          // be copied onto the converted ID.
          if(MoveEntitysIF[i].EntityType == eEntity.Device) {
            ((cDeviceID)MoveEntitysIF[i]).CenterID
              = ((clsDeviceID)MoveEntitys[i]).CenterID;
          }
        }
        if(ToParentEntity != null) {
          ToParentEntityIF = (cEntityID)ToParentEntity.ConvertToWebIF();
        }
        else {
          ToParentEntityIF = null;
        }
        // Unlike the logical move, this call passes only the entries and the parent, with no
        // leading constant.
        gWebService.KmMoveOrganizePhysicalInfo(
          MoveEntitysIF
          ,ToParentEntityIF
          );
      }
      catch(Exception ex) {
        // The log receives the client-side arguments, not the converted ones.
        LogController.WriteExceptionLogFile("KmMoveOrganizeComTreeInfo"
          , ex, gAdkLoginInfo, MoveEntitys, ToParentEntity);
        gExCtrl.ConvertSoapToBRAVOLIX(ex);
      }
    }

    /// <summary>
    /// 最新ジャムカウンタ取得
    /// </summary>
    /// <param name="TargetDevice">対象機器情報</param>
    /// <returns>ジャム回数情報:null=指定ジャム回数情報は存在しない</returns>
    public clsCounterInfo KmGetLatestJamCounter(clsTargetDevice TargetDevice)
    {
      // Wraps one device in a one-element array and delegates to the array form of
      // KmGetLatestJamCounter.
      clsCounterInfo[] retJamCounter = null;
      try
      {
        // Whatever TargetDevice is, including null, goes into the array unchecked.
        clsTargetDevice[] TargetDevices = new clsTargetDevice[1];

        TargetDevices[0] = TargetDevice;

        retJamCounter = KmGetLatestJamCounter(TargetDevices);
      }
      catch (Exception ex)
      {
        // The catch logs the single TargetDevice under this method's name.
        LogController.WriteExceptionLogFile("KmGetLatestJamCounter"
          , ex, gAdkLoginInfo, TargetDevice);
        gExCtrl.ConvertSoapToBRAVOLIX(ex);
      }
      // Only index 0 of the returned array is given back; per the doc comment, a null element
      // means no jam counter exists for the device.
      return retJamCounter[0];
    }
    #endregion
  }
}

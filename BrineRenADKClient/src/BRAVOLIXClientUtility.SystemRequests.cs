using System;
using System.Collections.Generic;

using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;
using System.Reflection;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// CSRCシステムで使用するユーティリティクラス
    /// </summary>
    public partial class BRAVOLIXClientUtility
    {
        /// <summary>
        /// 使用するモデムサーバのバックアップ・リストア処理を要求します。
        /// </summary>
        /// <param name="ComServerID">ダイヤルアウトを受け付けているモデムサーバID</param>
        /// <param name="Type">処理タイプ</param>
        /// <returns>システムジョブID:引数の条件にあてはまるモデムサーバのクライアントモデム機器情報DBが無い場合には、NULLが格納されます。</returns>
        public string KmSysReqComServerRestore(string ComServerID, enumComRestoreType Type)
        {
            // Declared outside the try so the return statement after the catch can still read it.
            // This overload checks nothing itself and leaves every argument check to the array
            // overload.
            string[] JobID = null;

            try
            {
                string[] ComServerIDs = { ComServerID };

                // The array overload throws its parameter exceptions outside its own try, so they
                // land in this method's catch and are logged under this method's name with only
                // the ID.
                JobID = KmSysReqComServerRestore(ComServerIDs, Type);
                if (JobID == null) throw new BRAVOLIX_DatabaseException(Resources.DatabaseException03);

            }
            catch (Exception ex)
            {
                // MethodBase.GetCurrentMethod().Name yields only the bare name, so both overloads
                // log under the same name and differ only in the arguments that follow.
                LogController.WriteExceptionLogFile(MethodBase.GetCurrentMethod().Name, ex, gAdkLoginInfo, ComServerID);
                // Every catch in this class ends the same way: after logging, the exception is
                // passed to gExCtrl.ConvertSoapToBRAVOLIX.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // The batch held one server, so its job ID is the first entry of the array result.
            return JobID[0];
        }

        /// <summary>
        /// 使用するモデムサーバ（複数）のバックアップ・リストア処理を要求します。
        /// </summary>
        /// <param name="ComServerID">ダイヤルアウトを受け付けているモデムサーバID</param>
        /// <param name="Type">処理タイプ</param>
        /// <returns>システムジョブID（複数）：引数の条件にあてはまるモデムサーバのクライアントモデム機器情報DBが無い場合には、NULLが格納されます。</returns>
        public string[] KmSysReqComServerRestore(string[] ComServerID, enumComRestoreType Type)
        {
            // A null array and an unselected restore type are both rejected with ParamException01
            // before any request is built.
            if (ComServerID == null) throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            if (Type == enumComRestoreType.NOTSELECTED) throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            // The batch must hold 1 to 1000 IDs; an empty array or 1001 IDs fails with
            // ParamException02.
            if ((ComServerID.Length < 1) || (ComServerID.Length > 1000)) throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            for (int i = 0; i < ComServerID.Length; i++)
            {
                // Each ID must be 1 to 15 characters. A 16-character ID fails with
                // ParamException02 and ParamException03 joined into one message. All IDs are
                // checked before the service is called, so no request is sent unless the whole
                // batch passes.
                if ((ComServerID[i].Length < 1) || (ComServerID[i].Length > 15)) throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);
            }

            string[] JobID = null;

            try
            {
                // The enum cast maps by underlying numeric value, so enumComRestoreType and
                // eComRestoreType must keep the same value for each member.
                JobID = gWebService.KmSysReqComServerRestore(ComServerID, (eComRestoreType)Type);
                // A null reply is turned into a database exception with DatabaseException03, so it
                // takes the same log-and-convert path as a failed call.
                if (JobID == null) throw new BRAVOLIX_DatabaseException(Resources.DatabaseException03);

            }
            catch (Exception ex)
            {
                // Both arguments are logged here, while the single-ID overload logs only the ID.
                LogController.WriteExceptionLogFile(MethodBase.GetCurrentMethod().Name, ex, gAdkLoginInfo, ComServerID, Type);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return JobID;
        }

        /// <summary>
        /// 使用するモデムサーバが保持するクライアントモデム機器情報のバックアップ要求を実行します。
        /// </summary>
        /// <param name="ComServerID">ダイヤルアウトを受け付けているモデムサーバID</param>
        /// <returns>システムジョブID：引数の条件にあてはまるモデムサーバのクライアントモデム機器情報DBが無い場合には、NULLが格納されます。</returns>
        public string KmSysReqComServerData(string ComServerID)
        {
            string[] JobID = null;

            try
            {
                // Same one-element wrapping as the restore overload above; the checks run in the
                // array overload and land in this catch.
                string[] ComServerIDs = { ComServerID };

                // Resolves to the one-argument array overload, which sends no backup type list.
                JobID = KmSysReqComServerData(ComServerIDs);
                if (JobID == null) throw new BRAVOLIX_DatabaseException(Resources.DatabaseException03);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodBase.GetCurrentMethod().Name, ex, gAdkLoginInfo, ComServerID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return JobID[0];
        }

        /// <summary>
        /// 使用するモデムサーバ（複数）が保持するクライアントモデム機器情報のバックアップ要求を実行します。
        /// </summary>
        /// <param name="ComServerID">ダイヤルアウトを受け付けているモデムサーバID</param>
        /// <returns>システムジョブID（複数）：引数の条件にあてはまるモデムサーバのクライアントモデム機器情報DBが無い場合には、NULLが格納されます。</returns>
        public string[] KmSysReqComServerData(string[] ComServerID)
        {
            // Same null, count (1 to 1000) and ID length (1 to 15) rules as the restore request,
            // with no type argument to check.
            if (ComServerID == null) throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            if ((ComServerID.Length < 1) || (ComServerID.Length > 1000)) throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            for (int i = 0; i < ComServerID.Length; i++)
            {
                if ((ComServerID[i].Length < 1) || (ComServerID[i].Length > 15)) throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);
            }

            string[] JobID = null;

            try
            {
                // Null is passed in place of the type list; the typed overload below sends a
                // converted list instead.
                JobID = gWebService.KmSysReqComServerData(ComServerID, null);
                if (JobID == null) throw new BRAVOLIX_DatabaseException(Resources.DatabaseException03);

            }
            catch (Exception ex)
            {
                // The (object) cast makes the string array a single logged argument. Without it, a
                // string[] could bind directly as a params object[] and be logged as separate
                // values.
                LogController.WriteExceptionLogFile(MethodBase.GetCurrentMethod().Name, ex, gAdkLoginInfo, (object)ComServerID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return JobID;
        }

        /// <summary>
        /// 使用するモデムサーバが保持するクライアントモデム機器情報のバックアップ要求を実行します。
        /// </summary>
        /// <param name="ComServerID">ダイヤルアウトを受け付けているモデムサーバID</param>
        /// <param name="Type">クライアントモデム機器情報DBのバックアップ処理タイプ</param>
        /// <returns>システムジョブID：引数の条件にあてはまるモデムサーバのクライアントモデム機器情報DBが無い場合には、NULLが格納されます。</returns>
        public string KmSysReqComServerData(string ComServerID, enumComDataType[] Type)
        {
            string[] JobID = null;

            try
            {
                // Wraps the one ID; the type list is forwarded unchanged and checked in the array
                // overload.
                string[] ComServerIDs = { ComServerID };

                JobID = KmSysReqComServerData(ComServerIDs, Type);
                if (JobID == null) throw new BRAVOLIX_DatabaseException(Resources.DatabaseException03);
            }
            catch (Exception ex)
            {
                // Logs the single ID and the unconverted type list.
                LogController.WriteExceptionLogFile(MethodBase.GetCurrentMethod().Name, ex, gAdkLoginInfo, ComServerID, Type);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // The first entry of the result is the job ID for the one server sent.
            return JobID[0];
        }

        /// <summary>
        /// 使用するモデムサーバ（複数）が保持するクライアントモデム機器情報のバックアップ要求を実行します。
        /// </summary>
        /// <param name="ComServerID">ダイヤルアウトを受け付けているモデムサーバID</param>
        /// <param name="Type">クライアントモデム機器情報DBのバックアップ処理タイプ</param>
        /// <returns>システムジョブID（複数）：引数の条件にあてはまるモデムサーバのクライアントモデム機器情報DBが無い場合には、NULLが格納されます。</returns>
        public string[] KmSysReqComServerData(string[] ComServerID, enumComDataType[] Type)
        {
            // The ID rules match the other batch requests: a non-null array of 1 to 1000 IDs, each
            // 1 to 15 characters.
            if (ComServerID == null) throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            if ((ComServerID.Length < 1) || (ComServerID.Length > 1000)) throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            for (int i = 0; i < ComServerID.Length; i++)
            {
                if ((ComServerID[i].Length < 1) || (ComServerID[i].Length > 15)) throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);
            }
            // Every requested type must be a real selection, and NOTSELECTED anywhere in the list
            // rejects the call with ParamException02. An empty list passes this loop and is sent
            // as an empty array.
            for (int i = 0; i < Type.Length; i++)
            {
                if (Type[i] == enumComDataType.NOTSELECTED) throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            string[] JobID = null;

            try
            {
                // Converts each element by numeric value into a new array of the same length and
                // order, so enumComDataType and eComDataType must keep matching values.
                eComDataType[] ConvertedType = new eComDataType[Type.Length];
                for (int i = 0; i < Type.Length; i++) ConvertedType[i] = (eComDataType)Type[i];

                // Sends the whole batch with the converted type list in a single service call.
                JobID = gWebService.KmSysReqComServerData(ComServerID, ConvertedType);
                if (JobID == null) throw new BRAVOLIX_DatabaseException(Resources.DatabaseException03);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodBase.GetCurrentMethod().Name, ex, gAdkLoginInfo, ComServerID, Type);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return JobID;
        }


        /// <summary>
        /// 使用するモデムサーバ（複数）が保持しているクライアントの通報情報を送信先（プログラムダウンロードサーバ（PGダウンロードサーバ））に書き込むプログラムの起動を要求します。
        /// </summary>
        /// <param name="ComServerID">モデムサーバID</param>
        /// <returns>システムジョブID（複数）：引数の条件にあてはまるモデムサーバのクライアントモデム機器情報DBが無い場合には、NULLが格納されます。</returns>
        public string[] KmSysReqComServerPGUpdate(string[] ComServerID)
        {
            // Same batch checks as the backup requests: a non-null array of 1 to 1000 IDs, each 1
            // to 15 characters.
            if (ComServerID == null) throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            if ((ComServerID.Length < 1) || (ComServerID.Length > 1000)) throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            for (int i = 0; i < ComServerID.Length; i++)
            {
                if ((ComServerID[i].Length < 1) || (ComServerID[i].Length > 15)) throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);
            }

            string[] JobID = null;

            try
            {
                // One call returns the job ID array for the whole batch.
                JobID = gWebService.KmSysReqComServerPGUpdate(ComServerID);
                if (JobID == null) throw new BRAVOLIX_DatabaseException(Resources.DatabaseException03);

            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmSysReqComServerData", ex, gAdkLoginInfo, (object)ComServerID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return JobID;
        }

        /// <summary>
        /// CSRCシステムで使用するSMTPサーバーへメールの送信を要求します。
        /// </summary>
        /// <param name="MailData">メールの情報</param>
        /// <returns>システムジョブID</returns>
        public string KmSysReqSendEmail(clsEmailData MailData)
        {
            // A null mail object is rejected before the try, so it is not logged.
            if (MailData == null) throw new BRAVOLIX_ParameterException(Resources.ParamException01);

            string JobID = null;

            try
            {
                // Holds the web interface form of the mail, built by one of the two branches
                // below.
                cEmailData WEmailData = null;

                // The extended type is handled through a variable of its own type. If it hides
                // CheckInputItemForSet or ConvertToWebIF with new, those versions are called; with
                // virtual overrides both branches run the same code.
                if(MailData is clsEmailDataEX29)
                {
                    clsEmailDataEX29 EmailData = (clsEmailDataEX29)MailData;

                    // Input is checked before conversion. A check failure throws inside the try
                    // and is logged with the mail object.
                    EmailData.CheckInputItemForSet();
                    // The conversion result is cast to cEmailData; a result of any other type
                    // throws InvalidCastException, which the catch handles.
                    WEmailData = (cEmailData)EmailData.ConvertToWebIF();
                }
                else
                {
                    MailData.CheckInputItemForSet();
                    WEmailData = (cEmailData)MailData.ConvertToWebIF();
                }

                // The reply is a single job ID string rather than an array.
                JobID = gWebService.KmSysReqSendEmail(WEmailData);
                if (JobID == null) throw new BRAVOLIX_DatabaseException(Resources.DatabaseException03);

            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodBase.GetCurrentMethod().Name, ex, gAdkLoginInfo, MailData);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return JobID;
        }

        /// <summary>
        /// CSRCシステムで使用するSMTPサーバーへメールの送信を要求します。（代替え送信先メールアドレス対応版）
        /// </summary>
        /// <param name="MailData">メールの情報（代替え送信先メールアドレス対応版）</param>
        /// <returns>システムジョブID</returns>
        public string KmSysReqSendEmail(clsEmailData2 MailData)
        {
            // Same flow as the overload above, for the clsEmailData2 shape, which carries an
            // alternate recipient address.
            if (MailData == null) throw new BRAVOLIX_ParameterException(Resources.ParamException01);

            string JobID = null;

            try
            {
                cEmailData2 WEmailData = null;

                // Same derived-type branch as above, here for clsEmailData2EX29.
                if (MailData is clsEmailData2EX29)
                {
                    clsEmailData2EX29 EmailData = (clsEmailData2EX29)MailData;

                    EmailData.CheckInputItemForSet();
                    // The converted object must be a cEmailData2 for this cast to succeed.
                    WEmailData = (cEmailData2)EmailData.ConvertToWebIF();
                }
                else
                {
                    MailData.CheckInputItemForSet();
                    WEmailData = (cEmailData2)MailData.ConvertToWebIF();
                }
                // This data shape goes to the service's separate KmSysReqSendEmail2 operation.
                JobID = gWebService.KmSysReqSendEmail2(WEmailData);
                if (JobID == null) throw new BRAVOLIX_DatabaseException(Resources.DatabaseException03);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodBase.GetCurrentMethod().Name, ex, gAdkLoginInfo, MailData);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return JobID;
        }


        



        /// <summary>
        /// モデムの初期化を要求します。
        /// </summary>
        /// <param name="ComServerID">ターゲットのモデム搭載PCのコンピュータ名</param>
        /// <param name="PortNum">ターゲットのモデム</param>
        /// <returns>システムジョブID:引数の条件にあてはまるモデムが見える場所にあるモデム搭載PCが無い場合には、NULLが格納されます。</returns>
        public string KmSysReqInitModem(string ComServerID, int PortNum)
        {
            // A null ID or a port of 0 counts as missing (ParamException01). This check runs
            // before the length check, so a null ID never reaches ComServerID.Length.
            if ((ComServerID == null) || (PortNum == 0)) throw new BRAVOLIX_ParameterException(Resources.ParamException01);

            // The computer name must be 1 to 15 characters, for example a 16-character name fails
            // with ParamException02.
            if ((ComServerID.Length <= 0) || ComServerID.Length > 15) throw new BRAVOLIX_ParameterException(Resources.ParamException02);

            string JobID = null;

            try
            {
                // The port is sent as uint; 0 is the only port value rejected above.
                JobID = gWebService.KmSysReqInitModem(ComServerID, (uint)PortNum);
                if (JobID == null) throw new BRAVOLIX_DatabaseException(Resources.DatabaseException03);

            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodBase.GetCurrentMethod().Name, ex, gAdkLoginInfo, ComServerID, PortNum);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return JobID;
        }

        /// <summary>
        /// サーバ間データ交換DBのクリーニングを要求します。
        /// </summary>
        /// <returns>システムジョブID</returns>
        public string KmSysReqDBServerCleaning()
        {
            string JobID = null;

            try
            {
                // Sends a null schedule, the same request the overload below sends when it is
                // given null.
                JobID = gWebService.KmSysReqDBServerCleaning(null);
                if (JobID == null) throw new BRAVOLIX_DatabaseException(Resources.DatabaseException03);

            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmSysReqDBServerClearning", ex, gAdkLoginInfo, (object)null);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return JobID;
        }

        /// <summary>
        /// サーバ間データ交換DBのクリーニングを要求します。
        /// </summary>
        /// <param name="ExecutionSchedule">DBクリーニング処理を周期起動する場合のスケジュール</param>
        /// <returns>システムジョブID</returns>
        public string KmSysReqDBServerCleaning(clsPeriodicDateTime ExecutionSchedule)
        {
            string JobID = null;

            try
            {
                // Stays null when no schedule is given.
                cPeriodicDateTime WExecutionSchedule = null;

                // A null schedule is allowed: it skips the check and the conversion and sends
                // null, like the parameterless overload. A non-null schedule is checked before it
                // is converted.
                if (ExecutionSchedule != null)
                {
                    ExecutionSchedule.CheckInputItemForSet();
                    WExecutionSchedule = (cPeriodicDateTime)ExecutionSchedule.ConvertToWebIF();
                }
                // Only the one schedule-aware service operation is used, whether or not a schedule
                // was given.
                JobID = gWebService.KmSysReqDBServerCleaning(WExecutionSchedule);
                if (JobID == null) throw new BRAVOLIX_DatabaseException(Resources.DatabaseException03);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmSysReqDBServerClearning", ex, gAdkLoginInfo, (object)ExecutionSchedule);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return JobID;
        }

        /// <summary>
        /// SMTP送信要求、データ交換ＤＢクリーニング要求、モデムの初期化要求、クライアントの通報情報を送信先URLに送信するプログラムの起動要求、ComServerのモデムリストア要求、ComServerのクライアント通報情報DBのバックアップ要求のキャンセルを要求します。
        /// </summary>
        /// <param name="SystemJobID">対象のシステムジョブID</param>
        public void KmSysReqCancelJob(string SystemJobID)
        {
            // The ID is checked here and again in the array overload. A bad single ID therefore
            // throws before any try block and is logged by neither method.
            if (SystemJobID == null) throw new BRAVOLIX_ParameterException(Resources.ParamException01);

            // A system job ID must be 1 to 15 characters.
            if ((SystemJobID.Length <= 0) || SystemJobID.Length > 15) throw new BRAVOLIX_ParameterException(Resources.ParamException02);

            try
            {
                string[] SystemJobIDs = { SystemJobID };

                // Sends the one ID as a one-element batch.
                KmSysReqCancelJob(SystemJobIDs);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodBase.GetCurrentMethod().Name, ex, gAdkLoginInfo, SystemJobID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return;
        }

        /// <summary>
        /// SMTP送信要求、データ交換ＤＢクリーニング要求、モデムの初期化要求、クライアントの通報情報を送信先URLに送信するプログラムの起動要求、ComServerのモデムリストア要求、ComServerのクライアント通報情報DBのバックアップ要求（複数）のキャンセルを要求します。
        /// </summary>
        /// <param name="SystemJobID">対象のシステムジョブID（複数）</param>
        public void KmSysReqCancelJob(string[] SystemJobID)
        {
            if (SystemJobID == null) throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            // Same batch limits as the request methods: 1 to 1000 IDs, each 1 to 15 characters.
            if ((SystemJobID.Length < 1) || (SystemJobID.Length > 1000)) throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            for (int i = 0; i < SystemJobID.Length; i++)
            {
                if ((SystemJobID[i].Length < 1) || (SystemJobID[i].Length > 15)) throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);
            }

            try
            {
                // Nothing is handed back to the caller, and an exception is the only sign of
                // failure.
                gWebService.KmSysReqCancelJob(SystemJobID);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodBase.GetCurrentMethod().Name, ex, gAdkLoginInfo, (object)SystemJobID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return;
        }



        #region DCAオペレーション要求要求（任意データ対応版）

        /// <summary>
        /// DCA機器を操作します。
        /// 
        /// <para>
        /// 本WebAPIは、DCBの任意データをサポートしたAPIです。
        /// </para>
        /// </summary>
        /// <param name="OperationType">オペレーション種別</param>
        /// <param name="DCAID">対象のDCA機器機器を識別するための情報</param>
        /// <param name="Data">DCBの任意データ</param>
        /// <returns></returns>
        public string[] KmReqDCAOperation(enumDCAOperationType OperationType, clsDCAID DCAID, object Data)
        {
            // This overload checks nothing itself. A null DCAID becomes a one-element array
            // holding null, which passes the array overload's null and count checks. It then fails
            // when CheckInputItemForSet is called on that element inside that overload's try.
            string[] JobIDs = null;

            try
            {
                // The single-device form still returns the job ID array from the batch overload.
                JobIDs = KmReqDCAOperation(OperationType, new clsDCAID[] { DCAID }, Data);
            }
            catch (Exception ex)
            {
                //---------------------
                //ログ出力
                //---------------------
                LogController.WriteExceptionLogFile(MethodBase.GetCurrentMethod().Name, ex, gAdkLoginInfo, DCAID, Data);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return JobIDs;
        }

        /// <summary>
        /// DCA機器を操作します。（複数台）
        /// 
        /// <para>
        /// 本WebAPIは、DCBの任意データをサポートしたAPIです。
        /// </para>
        /// </summary>
        /// <param name="OperationType">オペレーション種別</param>
        /// <param name="DCAIDs">対象のDCA機器機器を識別するための情報</param>
        /// <param name="Data">DCBの任意データ</param>
        /// <returns></returns>
        public string[] KmReqDCAOperation(enumDCAOperationType OperationType, clsDCAID[] DCAIDs, object Data)
        {
            if (DCAIDs == null) throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            // Only the array itself and its count (1 to 1000) are checked here. Each device ID is
            // checked by its own CheckInputItemForSet inside the try.
            if ((DCAIDs.Length < 1) || (DCAIDs.Length > 1000)) throw new BRAVOLIX_ParameterException(Resources.ParamException02);

            string[] JobIDs = null;
            try
            {
                List<cDCAID> SendDCAIDs = new List<cDCAID>();

                // Each ID is checked and then converted, in order. The first ID that fails ends
                // the loop before the service is called, so no request goes out for a partly valid
                // batch.
                for (int i = 0; i < DCAIDs.Length; i++)
                {
                    DCAIDs[i].CheckInputItemForSet();
                    SendDCAIDs.Add((cDCAID)DCAIDs[i].ConvertToWebIF());
                }

                // The operation type is cast to the web enum by numeric value. Data is passed
                // through as an untyped object with no checks, and the reply is returned without a
                // null check.
                JobIDs = gWebService.KmReqDCAOperation((eDCAOperationType)OperationType, SendDCAIDs.ToArray(), Data);
            }
            catch (Exception ex)
            {
                //---------------------
                //ログ出力
                //---------------------
                LogController.WriteExceptionLogFile(MethodBase.GetCurrentMethod().Name, ex, gAdkLoginInfo, DCAIDs, Data);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return JobIDs;
        #endregion
        }




        #region カウンタ比較処理



        #region カウンター情報取得

        #region KmGetAmountOfCountForRatio

        /// <summary>
        /// ご指定された機種ID（複数）のいずれかに合致する製造番号と消耗品アイテムセットの組み合わせ毎に、集計期間内の機器台数、期間内累積カウント値合計を取得する。
        /// </summary>
        /// <param name="ProductID">取得したい能力値を持つ製造番号を絞り込む為の機種ID（複数）</param>
        /// <returns>引数リストの条件にあてはまる製造番号の能力情報（複数）</returns>
        public clsCounterStatistics[] KmGetAmountOfCountForRatio(string[] ProductID)
        {
            // Product IDs follow the batch rules, except that each ID may be at most 10 characters
            // rather than 15.
            if (ProductID == null) throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            if ((ProductID.Length < 1) || (ProductID.Length > 1000)) throw new BRAVOLIX_ParameterException(Resources.ParamException02);

            for (int i = 0; i < ProductID.Length; i++)
            {
                if ((ProductID[i].Length < 1) || (ProductID[i].Length > 10)) throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);
            }

            // Sized to the input so that entry i holds the result for ProductID[i].
            clsCounterStatistics[] CounterInfo = new clsCounterStatistics[ProductID.Length];
            try
            {
                for (int i = 0; i < ProductID.Length; i++)
                {
                    // Each ID costs one service round trip through the single-ID overload, in
                    // input order; 1000 IDs means 1000 calls.
                    CounterInfo[i] = KmGetAmountOfCountForRatio(ProductID[i]);

                    if (CounterInfo[i] == null) throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);
                }
            }
            catch (Exception ex)
            {
                // Logs the whole ID array as one argument.
                LogController.WriteExceptionLogFile(MethodBase.GetCurrentMethod().Name, ex, gAdkLoginInfo, (object)ProductID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return CounterInfo;
        }

        /// <summary>
        /// ご指定された機種IDに合致する製造番号と消耗品アイテムセットの組み合わせ毎に、集計期間内の機器台数、期間内累積カウント値合計を取得する。
        /// </summary>
        /// <param name="ProductID">取得したい能力値を持つ製造番号を絞り込む為の機種ID</param>
        /// <returns>引数の条件にあてはまる製造番号の能力情報</returns>
        public clsCounterStatistics KmGetAmountOfCountForRatio(string ProductID)
        {
            // A null ID gives ParamException01, and an ID outside 1 to 10 characters gives
            // ParamException02.
            if (ProductID == null) throw new BRAVOLIX_ParameterException(Resources.ParamException01);

            if ((ProductID.Length <= 0) || ProductID.Length > 10) throw new BRAVOLIX_ParameterException(Resources.ParamException02);

            // Created before the try, so the reference returned is not null on any path that
            // reaches the return.
            clsCounterStatistics CounterInfo = new clsCounterStatistics();

            try
            {
                cCounterStatistics CounterInfo_W = gWebService.KmGetAmountOfCountForRatio(ProductID);

                // A null reply raises DatabaseException06 here, not the DatabaseException03 used
                // by the job requests.
                if (CounterInfo_W == null) throw new BRAVOLIX_DatabaseException(Resources.DatabaseException06);

                // Fills the client object from the web interface object.
                CounterInfo.SetFromWebIF(CounterInfo_W);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodBase.GetCurrentMethod().Name, ex, gAdkLoginInfo, ProductID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return CounterInfo;
        }

        /// <summary>
        /// ご指定された機種IDに合致する製造番号と消耗品アイテムセットの組み合わせ毎に、サービスオフィスID毎に集計期間内の機器台数、期間内累積カウント値合計を取得する。
        /// </summary>
        /// <param name="ProductID">取得したい能力値を持つ製造番号を絞り込む為の機種ID</param>
        /// <param name="OfficeType">オフィスの種別</param>
        /// <returns>引数の条件にあてはまる製造番号の能力情報（サービスオフィスID毎）</returns>
        public clsCounterStatisticsOffice[] KmGetAmountOfCountForRatio(string ProductID, enumOfficeType OfficeType)
        {
            // Same ID rules as the single-ID overload above.
            if (ProductID == null) throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            if ((ProductID.Length <= 0) || ProductID.Length > 10) throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            // SalesServiceOffice is replaced by ServiceOffice before the request. Both values
            // therefore produce the same query, and the service never receives SalesServiceOffice.
            if (OfficeType == enumOfficeType.SalesServiceOffice) OfficeType = enumOfficeType.ServiceOffice;

            // Stays null unless a reply arrives and is converted.
            clsCounterStatisticsOffice[] CounterInfo = null;
            try
            {
                // Calls the service's per-office operation, with the office type cast by numeric
                // value to eOfficeType.
                cCounterStatisticsOffice[] WCounterInfoOffices = gWebService.KmGetAmountOfCountForRatioOffice(ProductID, (eOfficeType)OfficeType);

                if (WCounterInfoOffices == null) throw new BRAVOLIX_DatabaseException(Resources.DatabaseException06);

                // One client object per reply entry, kept in the same order; an empty reply gives
                // an empty array.
                CounterInfo = new clsCounterStatisticsOffice[WCounterInfoOffices.Length];

                for (int i = 0; i < CounterInfo.Length; i++)
                {
                    // A new object is created for each entry before it is filled, so the entries
                    // never share an instance.
                    CounterInfo[i] = new clsCounterStatisticsOffice();
                    CounterInfo[i].SetFromWebIF(WCounterInfoOffices[i]);
                }

            }
            catch (Exception ex)
            {
                // Logs only the product ID; the office type is not logged.
                LogController.WriteExceptionLogFile(MethodBase.GetCurrentMethod().Name, ex, gAdkLoginInfo, ProductID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return CounterInfo;
        }

        #endregion

        #region KmGetAmountOfDcaCountForRatio

        /// <summary>
        /// ご指定された機種ID（複数）のいずれかに合致するDCAに登録されている製造番号と消耗品アイテムセットの組み合わせ毎に、使用DCAの台数、DCAカウント値合計を取得する。
        /// </summary>
        /// <param name="ProductID">取得したい能力値を持つ製造番号を絞り込む為の機種ID</param>
        /// <returns>引数リストの条件にあてはまるDCAに登録されている製造番号の能力情報（複数）</returns>
        public clsCounterStatistics[] KmGetAmountOfDcaCountForRatio(string[] ProductID)
        {
            // Same batch rules as KmGetAmountOfCountForRatio: 1 to 1000 IDs, each 1 to 10
            // characters.
            if (ProductID == null) throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            if ((ProductID.Length < 1) || (ProductID.Length > 1000)) throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            for (int i = 0; i < ProductID.Length; i++)
            {
                if ((ProductID[i].Length < 1) || (ProductID[i].Length > 10)) throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);
            }

            // Entry i holds the result for ProductID[i].
            clsCounterStatistics[] CounterInfo = new clsCounterStatistics[ProductID.Length];
            try
            {
                for (int i = 0; i < ProductID.Length; i++)
                {
                    // One call per ID through the single-ID DCA overload, in input order.
                    CounterInfo[i] = KmGetAmountOfDcaCountForRatio(ProductID[i]);
                    if (CounterInfo[i] == null) throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);
                }

            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodBase.GetCurrentMethod().Name, ex, gAdkLoginInfo, (object)ProductID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return CounterInfo;
        }

        /// <summary>
        /// ご指定された機種IDに合致するDCAに登録されている製造番号と消耗品アイテムセットの組み合わせ毎に、使用DCAの台数、DCAカウント値合計を取得する。
        /// </summary>
        /// <param name="ProductID">取得したい能力値を持つ製造番号を絞り込む為の機種ID</param>
        /// <returns>引数の条件にあてはまるDCAに登録されている製造番号の能力情報</returns>
        public clsCounterStatistics KmGetAmountOfDcaCountForRatio(string ProductID)
        {
            // A null ID gives ParamException01, and an ID outside 1 to 10 characters gives
            // ParamException02.
            if (ProductID == null) throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            if ((ProductID.Length <= 0) || ProductID.Length > 10) throw new BRAVOLIX_ParameterException(Resources.ParamException02);

            // Allocated before the call, as in the non-DCA single-ID overload.
            clsCounterStatistics CounterInfo = new clsCounterStatistics();

            try
            {
                // Same flow as KmGetAmountOfCountForRatio, but the query runs against the
                // DCA-registered counts.
                cCounterStatistics CounterInfo_W = gWebService.KmGetAmountOfDcaCountForRatio(ProductID);

                // A null reply raises DatabaseException06.
                if (CounterInfo_W == null) throw new BRAVOLIX_DatabaseException(Resources.DatabaseException06);

                // Fills the client object from the web interface reply.
                CounterInfo.SetFromWebIF(CounterInfo_W);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodBase.GetCurrentMethod().Name, ex, gAdkLoginInfo, ProductID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return CounterInfo;
        }

        /// <summary>
        /// ご指定された機種IDに合致するDCAに登録されている製造番号と消耗品アイテムセットの組み合わせ毎に、サービスオフィスID毎に使用DCAの台数、DCAカウント値合計を取得する。
        /// </summary>
        /// <param name="ProductID">取得したい能力値を持つ製造番号を絞り込む為の機種ID</param>
        /// <param name="OfficeType">オフィスの種別</param>
        /// <returns>引数の条件にあてはまるDCAに登録されている製造番号の能力情報（サービスオフィスID毎）</returns>
        public clsCounterStatisticsOffice[] KmGetAmountOfDcaCountForRatio(string ProductID, enumOfficeType OfficeType)
        {
            if (ProductID == null) throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            if ((ProductID.Length <= 0) || ProductID.Length > 10) throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            // SalesServiceOffice is folded into ServiceOffice before the request, as in the
            // non-DCA office overload.
            if (OfficeType == enumOfficeType.SalesServiceOffice) OfficeType = enumOfficeType.ServiceOffice;

            clsCounterStatisticsOffice[] CounterInfo = null;

            try
            {
                // The office type is cast by numeric value to eOfficeType.
                cCounterStatisticsOffice[] WCounterInfo = gWebService.KmGetAmountOfDcaCountForRatioOffice(ProductID, (eOfficeType)OfficeType);

                // A null reply raises DatabaseException06.
                if (WCounterInfo == null) throw new BRAVOLIX_DatabaseException(Resources.DatabaseException06);

                // One client entry per reply entry, in order; an empty reply gives an empty array.
                CounterInfo = new clsCounterStatisticsOffice[WCounterInfo.Length];

                for (int i = 0; i < CounterInfo.Length; i++)
                {
                    CounterInfo[i] = new clsCounterStatisticsOffice();
                    CounterInfo[i].SetFromWebIF(WCounterInfo[i]);
                }
            }
            catch (Exception ex)
            {
                // Logs only the product ID, not the office type.
                LogController.WriteExceptionLogFile(MethodBase.GetCurrentMethod().Name, ex, gAdkLoginInfo, ProductID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return CounterInfo;
        }

        #endregion

        #region KmGetAmountOfWarningCount（インターバル満足率対応）

        /// <summary>
        /// ご指定された機種ID（複数）のいずれかに合致する製造番号と消耗品アイテムセットの組み合わせ毎に、使用中DCA台数、インターバル満足DCA台数、インターバル未報告DCA台数、インターバル不満足（警報あり）DCA台数、フルカウント値を持つDCA台数、インターバル満足率を取得する。
        /// 
        /// <para>
        /// 使用中DCA台数＝インターバル満足DCA台数＋インターバル未報告DCA台数＋インターバル不満足（警報なし）DCA台数＋インターバル不満足（警報あり）DCA台数＋削除DCA台数
        /// </para> 
        /// <para>
        /// ※本WebAPIで返却されるインターバル満足率については、
        /// 小数点第１位を四捨五入して小数点第１位を少しでも超える場合に100%表示が利用者に理解を得やすい為、
        /// あえて小数点第２位までをAPIの利用者に返却する仕様とする。利用者側で表示部分の調整を実施する仕様とする。
        /// </para>
        /// </summary>
        /// <param name="ProductID">取得したい能力値を持つ製造番号を絞り込む為の機種ID（複数）</param>
        /// <returns>引数リストの条件にあてはまる製造番号の能力情報（複数）</returns>
        public clsCounterStatistics[] KmGetAmountOfWarningCount(string[] ProductID)
        {
            // Same batch rules as the other counter queries: 1 to 1000 IDs, each 1 to 10
            // characters.
            if (ProductID == null) throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            if ((ProductID.Length < 1) || (ProductID.Length > 1000)) throw new BRAVOLIX_ParameterException(Resources.ParamException02);

            for (int i = 0; i < ProductID.Length; i++)
            {
                if ((ProductID[i].Length < 1) || (ProductID[i].Length > 10)) throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);
            }

            // Entry i holds the result for ProductID[i].
            clsCounterStatistics[] CounterInfo = new clsCounterStatistics[ProductID.Length];
            try
            {
                for (int i = 0; i < ProductID.Length; i++)
                {
                    // One call per ID through the single-ID overload below, in input order.
                    CounterInfo[i] = KmGetAmountOfWarningCount(ProductID[i]);
                    if (CounterInfo[i] == null) throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);
                }
            }
            catch (Exception ex)
            {
                // Logs the whole ID array as one argument.
                LogController.WriteExceptionLogFile(MethodBase.GetCurrentMethod().Name, ex, gAdkLoginInfo, (object)ProductID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return CounterInfo;
        }

        /// <summary>
        /// ご指定された機種IDに合致する製造番号と消耗品アイテムセットの組み合わせ毎に、使用中DCA台数、インターバル満足DCA台数、インターバル未報告DCA台数、インターバル不満足（警報あり）DCA台数、フルカウント値を持つDCA台数、インターバル満足率を取得する。
        /// 
        /// <para>
        /// 使用中DCA台数＝インターバル満足DCA台数＋インターバル未報告DCA台数＋インターバル不満足（警報なし）DCA台数＋インターバル不満足（警報あり）DCA台数＋削除DCA台数
        /// </para> 
        /// <para>
        /// ※本WebAPIで返却されるインターバル満足率については、
        /// 小数点第１位を四捨五入して小数点第１位を少しでも超える場合に100%表示が利用者に理解を得やすい為、
        /// あえて小数点第２位までをAPIの利用者に返却する仕様とする。利用者側で表示部分の調整を実施する仕様とする。
        /// </para>
        /// </summary>
        /// <param name="ProductID">取得したい能力値を持つ製造番号を絞り込む為の機種ID</param>
        /// <returns>引数の条件にあてはまる製造番号の能力情報</returns>
        public clsCounterStatistics KmGetAmountOfWarningCount(string ProductID)
        {
            // A null ID gives ParamException01, and an ID outside 1 to 10 characters gives
            // ParamException02.
            if (ProductID == null) throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            if ((ProductID.Length <= 0) || ProductID.Length > 10) throw new BRAVOLIX_ParameterException(Resources.ParamException02);

            // Allocated before the try, as in the other single-ID counter queries.
            clsCounterStatistics CounterInfo = new clsCounterStatistics();

            try
            {
                // Calls the warning-count operation; the satisfaction rate comes back from the
                // service and is not computed here.
                cCounterStatistics CounterInfo_W = gWebService.KmGetAmountOfWarningCount(ProductID);

                // A null reply raises DatabaseException06.
                if (CounterInfo_W == null) throw new BRAVOLIX_DatabaseException(Resources.DatabaseException06);

                // Fills the client object from the web interface reply.
                CounterInfo.SetFromWebIF(CounterInfo_W);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodBase.GetCurrentMethod().Name, ex, gAdkLoginInfo, ProductID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return CounterInfo;
        }


        #endregion
        #endregion

        #endregion

    }
}

/*
 * Wraps web-service calls that store, read, list and delete per-application user data and
 * threshold settings, and that handle DCA backup configuration, manager-setting backups and device
 * HTTP check settings. Methods that take IDs or objects check nulls, lengths and ranges first and
 * throw BRAVOLIX_ParameterException outside any try block; they then convert client objects to
 * WebServiceIF types, or serialize them, and call gWebService. User data travels as a string: set
 * methods serialize the object with SoapFormatter and decode the bytes as UTF-8, and get methods
 * encode the string back to UTF-8 and deserialize it with a Low filter level. Every catch block
 * logs through LogController with gAdkLoginInfo and the key arguments, then hands the exception to
 * gExCtrl.ConvertSoapToBRAVOLIX. Shorter overloads fill in the logged-in user ID, a true overwrite
 * flag, a null user filter or a one-element array, and then delegate to the fuller overloads.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Soap;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 管理サーバ操作のために使用するクラスです。
    /// </summary>
    public partial class BRAVOLIXClientUtility
    {
        /// <summary>
        /// 各アプリケーションごとのユーザデータを設定する。
        /// </summary>
        /// <param name="DataID">データID。アプリケーション内で一意なデータを示すIDを指定する。<br />
        ///                      データIDの各アプリケーション内での一意性はアプリケーション側の責任で担保するものとする。</param>
        /// <param name="Description">任意データ説明</param>
        /// <param name="Data">任意データ</param>
        /// <exception cref="ParamException">
        /// 引数が不正です。 <br />
        ///      ※{DataID}がnull、もしくはサイズが1byte以上、50byte以下ではない場合<br />
        /// </exception>
        /// <exception cref="WebServiceException">
        /// BRAVOLIX_Serverにレスポンス異常。（１００個すべて取得済み）
        /// </exception>
        public void KmSetApplUserData(string DataID, string Description, object Data)
        {
            // This overload does no checks of its own, so a parameter exception thrown by the
            // five-argument overload also lands in this catch. An exception that escapes the inner
            // overload's own catch is therefore logged a second time here, under the same method
            // name.
            try
            {
                // The user ID comes from the current login info. If gAdkLoginInfo is null, the
                // resulting NullReferenceException is raised inside the try and goes through the
                // same logging and conversion.
                string wkUserID = gAdkLoginInfo.UserID;
                // The overwrite flag is always passed as true here, so callers of this overload
                // cannot choose the false behaviour described for OverwriteFlg.
                KmSetApplUserData(wkUserID, DataID, true, Description, Data);                
            }
            catch (Exception ex)
            {
                //ログを出力する
                LogController.WriteExceptionLogFile("KmSetApplUserData", ex, gAdkLoginInfo,
                                    DataID, Description, Data);	//内容が重要な引数値のみ
                //例外発生時はCSRC独自の例外に変換して格納
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// 各アプリケーションごとのユーザデータを設定する。
        /// </summary>
        /// <param name="UserID">対象ユーザのID</param>
        /// <param name="DataID">データID。アプリケーション内で一意なデータを示すIDを指定する。<br />
        ///                      データIDの各アプリケーション内での一意性はアプリケーション側の責任で担保するものとする。</param>
        /// <param name="Description">任意データ説明</param>
        /// <param name="Data">任意データ</param>
        /// <exception cref="ParamException">
        /// 引数が不正です。 <br />
        ///      ※{UserID}がnull、もしくはサイズが1byte以上、50byte以下ではない場合<br />
        ///      ※{DataID}がnull、もしくはサイズが1byte以上、50byte以下ではない場合<br />
        /// </exception>
        /// <exception cref="WebServiceException">
        /// BRAVOLIX_Serverにレスポンス異常。（１００個すべて取得済み）
        /// </exception>
        public void KmSetApplUserData(string UserID, string DataID, string Description, object Data)
        {
            // This overload only adds a fixed true overwrite flag to the caller's user ID.
            // Validation of UserID and DataID happens in the target overload, so its parameter
            // exceptions also reach this catch.
            try
            {
                //各アプリケーションごとのユーザデータを設定する。
                KmSetApplUserData(UserID, DataID, true, Description, Data);                
            }
            catch (Exception ex)
            {
                //ログを出力する
                LogController.WriteExceptionLogFile("KmSetApplUserData", ex, gAdkLoginInfo,
                                    UserID, DataID, Description, Data);	//内容が重要な引数値のみ
                //例外発生時はCSRC独自の例外に変換して格納
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// 各アプリケーションごとのユーザデータを設定する。
        /// </summary>
        /// <param name="UserID">対象ユーザのID</param>
        /// <param name="DataID">データID。アプリケーション内で一意なデータを示すIDを指定する。<br />
        ///                      データIDの各アプリケーション内での一意性はアプリケーション側の責任で担保するものとする。</param>
        /// <param name="OverwriteFlg">上書きフラグ<br />
        ///          　＊＊各アプリケーションごともしくはユーザごとに保存できる件数は100個までとする。<br />
        ///             　　既に100個のデータを設定しているID（UserID＋アプリケーションIDもしくはUserID＋アプリケーションID＋DataID）に<br />
        ///             　　対し、新規にデータを追加する場合、OverwriteFlg=falseの場合は例外。<br />
        ///             　　OverwriteFlg=trueの場合は、最も古いデータに対して新規データを上書きする。<br />
        ///                  ただし、値を更新する場合などDataIDが100個存在する場合においても更新時には例外は返却しない。<br />   </param>
        /// <param name="Description">任意データ説明</param>   
        /// <param name="Data">任意データ</param>
        /// <exception cref="ParamException">
        /// 引数が不正です。 <br />
        ///      ※{UserID}がnull、もしくはサイズが1byte以上、50byte以下ではない場合<br />
        ///      ※{DataID}がnull、もしくはサイズが1byte以上、50byte以下ではない場合<br />
        /// </exception>
        /// <exception cref="WebServiceException">
        /// BRAVOLIX_Serverにレスポンス異常。（１００個すべて取得済み）
        /// </exception>
        public void KmSetApplUserData(string UserID, string DataID, bool OverwriteFlg, string Description, object Data)
        {
            //引数のチェック
            if (UserID == null || DataID == null || Data == null)
            {
                // Nulls are checked before any Length access, so the length checks below cannot
                // throw NullReferenceException. Description is not checked and may be null. Data
                // must be non-null because it is the object that gets serialized.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            //長さが正しいか調査
            if (UserID.Length <= 0 || UserID.Length > 50)
            {
                // Length counts UTF-16 code units, not bytes. For example, 50 characters pass,
                // while 51 characters or an empty string are rejected.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // DataID follows the same 1 to 50 rule as UserID.
            if (DataID.Length <= 0 || DataID.Length > 50)
            {
                // Both length failures use the same resource message, ParamException02, so the
                // message alone does not show which argument was out of range.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // The formatter is only created after every argument check has passed. A rejected call
            // therefore never serializes anything.
            SoapFormatter soapFormatter = new SoapFormatter();

            // The try block covers both serialization and the web call. A type that SoapFormatter
            // cannot serialize ends up in the same catch, and is logged the same way, as a server
            // error.
            try
            {
                //サロゲートペアの文字が含まれる文字列に対応できるように改善
                //管理サーバでDeserializeするときおかしくなったので、ひらがな等の他言語にも対応できるようにした
                string str = null;
                // The SOAP bytes are collected in memory and turned into a string because the web
                // method takes the data as a string parameter.
                using (MemoryStream stream = new MemoryStream())
                {
                    // SoapFormatter writes the whole object graph. Data's type, and every type it
                    // references, must be marked serializable, and SoapFormatter rejects generic
                    // types.
                    soapFormatter.Serialize(stream, Data);
                    // The bytes are decoded as UTF-8. The get overloads reverse this with
                    // Encoding.UTF8.GetBytes before they deserialize, so both sides must keep
                    // using the same encoding.
                    str = Encoding.UTF8.GetString(stream.ToArray());
                }

                //各アプリケーションごとのユーザデータを設定する。
                gWebService.KmSetApplUserData(UserID, DataID, OverwriteFlg, Description, str);
            
            }
            catch (Exception ex)
            {
                //ログを出力する
                LogController.WriteExceptionLogFile("KmSetApplUserData", ex, gAdkLoginInfo,
                                    UserID, DataID, OverwriteFlg, Description, Data);	//内容が重要な引数値のみ
                //例外発生時はCSRC独自の例外に変換して格納
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// 各アプリケーションごとのユーザデータを設定する。
        /// </summary>
        /// <param name="ApplicationID">アプリケーションＩＤ</param>
        /// <param name="UserID">対象ユーザのID</param>
        /// <param name="DataID">データID。アプリケーション内で一意なデータを示すIDを指定する。<br />
        ///                      データIDの各アプリケーション内での一意性はアプリケーション側の責任で担保するものとする。</param>
        /// <param name="OverwriteFlg">上書きフラグ<br />
        ///          　＊＊各アプリケーションごともしくはユーザごとに保存できる件数は100個までとする。<br />
        ///             　　既に100個のデータを設定しているID（UserID＋アプリケーションIDもしくはUserID＋アプリケーションID＋DataID）に<br />
        ///             　　対し、新規にデータを追加する場合、OverwriteFlg=falseの場合は例外。<br />
        ///             　　OverwriteFlg=trueの場合は、最も古いデータに対して新規データを上書きする。<br />
        ///                  ただし、値を更新する場合などDataIDが100個存在する場合においても更新時には例外は返却しない。<br />   </param>
        /// <param name="Description">任意データ説明</param>   
        /// <param name="Data">任意データ</param>
        /// <exception cref="ParamException">
        /// 引数が不正です。 <br />
        ///      ※{UserID}がnull、もしくはサイズが1byte以上、50byte以下ではない場合<br />
        ///      ※{DataID}がnull、もしくはサイズが1byte以上、50byte以下ではない場合<br />
        ///      ※{ApplicationID}がnull、もしくはサイズが1byte以上、15byte以下ではない場合<br />
        /// </exception>
        /// <exception cref="WebServiceException">
        /// BRAVOLIX_Serverにレスポンス異常。（１００個すべて取得済み）
        /// </exception>
        public void KmSetApplUserData(string ApplicationID, string UserID, string DataID, bool OverwriteFlg, string Description, object Data)
        {
            //引数のチェック
            if (ApplicationID == null || UserID == null || DataID == null || Data == null)
            {
                // ApplicationID is required here as well. Description is again not checked.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            //長さが正しいか調査
            if (UserID.Length <= 0 || UserID.Length > 50)
            {
                // User IDs of 1 to 50 UTF-16 characters are accepted.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // Data IDs of 1 to 50 characters are accepted, the same as in the overloads without an
            // application ID.
            if (DataID.Length <= 0 || DataID.Length > 50)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // ApplicationID must be 1 to 15 characters. For example, a 16-character ID is
            // rejected. It is checked after the user and data IDs, but all three failures share
            // the same message.
            if (ApplicationID.Length <= 0 || ApplicationID.Length > 15)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // This is the same serialization path as the overload without an application ID. Only
            // the web method differs: KmSetApplUserData2 also receives ApplicationID.
            SoapFormatter soapFormatter = new SoapFormatter();

            // Serialization errors and web-service errors are both caught below and logged with
            // all six arguments.
            try
            {
                // str receives the UTF-8 text of the serialized Data and is what gets sent to the
                // server.
                string str = null;
                // The stream exists only while the SOAP text is written and read back. ToArray is
                // called inside the using block, before the stream is disposed.
                using (MemoryStream stream = new MemoryStream())
                {
                    // Data's type must be serializable by SoapFormatter. Otherwise the exception
                    // is raised here, before any server call.
                    soapFormatter.Serialize(stream, Data);
                    // UTF-8 decoding here must match the UTF-8 encoding done by
                    // KmGetApplUserData(ApplicationID, UserID, DataID) before it deserializes.
                    str = Encoding.UTF8.GetString(stream.ToArray());
                }

                //各アプリケーションごとのユーザデータを設定する。
                gWebService.KmSetApplUserData2(ApplicationID, UserID, DataID, OverwriteFlg, Description, str);
            }
            catch (Exception ex)
            {
                //ログを出力する
                LogController.WriteExceptionLogFile("KmSetApplUserData", ex, gAdkLoginInfo,
                                    ApplicationID, UserID, DataID, OverwriteFlg, Description, Data);	//内容が重要な引数値のみ
                //例外発生時はCSRC独自の例外に変換して格納
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// しきい値管理設定を設定する。
        /// </summary>
        /// <param name="ApplicationID">アプリケーションＩＤ</param>
        /// <param name="UserID">対象ユーザのID</param>
        /// <param name="DataIDPrefix">データIDの接頭辞</param>
        /// <param name="ProductID">製品ID</param>
        /// <param name="nThresholdSetupId">データ番号。１～５。</param>
        /// <param name="OverwriteFlg">上書きフラグ<br />
        ///          　＊＊各アプリケーションごともしくはユーザごとに保存できる件数は100個までとする。<br />
        ///             　　既に100個のデータを設定しているID（UserID＋アプリケーションIDもしくはUserID＋アプリケーションID＋DataID）に<br />
        ///             　　対し、新規にデータを追加する場合、OverwriteFlg=falseの場合は例外。<br />
        ///             　　OverwriteFlg=trueの場合は、最も古いデータに対して新規データを上書きする。<br />
        ///                  ただし、値を更新する場合などDataIDが100個存在する場合においても更新時には例外は返却しない。<br />   </param>
        /// <param name="Description">任意データ説明</param>   
        /// <param name="Data">任意データ</param>
        /// <exception cref="ParamException">
        /// 引数が不正です。 <br />
        ///      ※{UserID}がnull、もしくはサイズが1byte以上、50byte以下ではない場合。<br />
        ///      ※{DataIDPrefix}がnull、もしくはサイズが1byte以上、42byte以下ではない場合<br />
        /// </exception>
        /// <exception cref="WebServiceException">
        /// BRAVOLIX_Serverにレスポンス異常。（１００個すべて取得済み）
        /// </exception>
        public void KmSetThresholdSettingUserData(string ApplicationID, string UserID, string DataIDPrefix, string ProductID, int nThresholdSetupId, bool OverwriteFlg, string Description, object Data)
        {
            //引数のチェック
            if (ApplicationID == null || UserID == null || DataIDPrefix == null || Data == null || ProductID == null)
            {
                // Five references must be non-null, ProductID among them. Description is the only
                // string argument that is not checked.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            //長さが正しいか調査
            if (UserID.Length <= 0 || UserID.Length > 50)
            {
                // The user ID limit is the same 1 to 50 characters as in the general user-data
                // overloads.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // DataIDPrefix has a tighter upper bound than DataID. For example, 42 characters pass
            // and 43 are rejected.
            if (DataIDPrefix.Length <= 0 || DataIDPrefix.Length > 42)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // ApplicationID is limited to 1 to 15 characters, as in the other application-scoped
            // overloads.
            if (ApplicationID.Length <= 0 || ApplicationID.Length > 15)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // ProductID must be 1 to 10 characters. For example, an 11-character product ID is
            // rejected.
            if (ProductID.Length <= 0 || ProductID.Length > 10)
            {
                // Unlike the other length checks, this message joins two resources,
                // ParamException02 followed by ParamException03.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
            }

            // nThresholdSetupId must be in the inclusive range 1 to 5. For example, 0 and 6 are
            // rejected, while 1 and 5 pass.
            if (nThresholdSetupId < 1 || nThresholdSetupId > 5)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // The formatter is created only after all six checks have passed.
            SoapFormatter soapFormatter = new SoapFormatter();

            // Serialization and the call to KmSetThresholdSettingUserData share this try block.
            // Note that ProductID and nThresholdSetupId are not among the values this catch passes
            // to the log.
            try
            {
                //サロゲートペアの文字が含まれる文字列に対応できるように改善
                //管理サーバでDeserializeするときおかしくなったので、ひらがな等の他言語にも対応できるようにした
                string str = null;
                using (MemoryStream stream = new MemoryStream())
                {
                    // Data must be serializable by SoapFormatter. KmGetThresholdSettingUserData
                    // reverses this step with the same formatter type.
                    soapFormatter.Serialize(stream, Data);
                    // The serialized bytes are decoded as UTF-8, matching the
                    // Encoding.UTF8.GetBytes call in KmGetThresholdSettingUserData.
                    str = Encoding.UTF8.GetString(stream.ToArray());
                }

                //各アプリケーションごとのユーザデータを設定する。
                gWebService.KmSetThresholdSettingUserData(ApplicationID, UserID, DataIDPrefix, ProductID, nThresholdSetupId, OverwriteFlg, Description, str);
            }
            catch (Exception ex)
            {
                //ログを出力する
                LogController.WriteExceptionLogFile("KmSetThresholdSettingUserData", ex, gAdkLoginInfo,
                                    ApplicationID, UserID, DataIDPrefix, OverwriteFlg, Description, Data);	//内容が重要な引数値のみ
                //例外発生時はCSRC独自の例外に変換して格納
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// 指定したユーザ保持者のデータＩＤに紐づくデータを取得する。<br />
        /// </summary>
        /// <param name="DataID">データID。アプリケーション内で一意なデータを示すIDを指定する。<br />
        ///                      データIDの各アプリケーション内での一意性はアプリケーション側の責任で担保するものとする。</param>
        /// <returns>データID に紐づくデータが存在しない場合戻り値は＜null＞になる。 <br />
        ///          戻り値には KmSetApplUserData で設定したデータが格納される。</returns>
        /// <exception cref="ParamException">
        /// 引数が不正です。 <br />
        ///      ※{DataID}がnull、もしくはサイズが1byte以上、50byte以下ではない場合<br />
        /// </exception>
        /// <exception cref="WebServiceException">BRAVOLIX_Serverにレスポンス異常</exception>
        public object KmGetApplUserData(string DataID)
        {
            // outData stays null if the delegated call fails and ConvertSoapToBRAVOLIX returns
            // without throwing.
            object outData = null;

            try
            {
                // The logged-in user's ID is used. UserID and DataID are validated in the
                // two-argument overload.
                string wkUserID = gAdkLoginInfo.UserID;
                // Parameter exceptions from the two-argument overload are caught here and logged
                // under this method's name.
                outData = KmGetApplUserData(wkUserID, DataID);
            }
            catch (Exception ex)
            {
                //ログを出力する
                LogController.WriteExceptionLogFile("KmGetApplUserData", ex, gAdkLoginInfo,
                                    DataID);	//内容が重要な引数値のみ
                //例外発生時はCSRC独自の例外に変換して格納
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // The result is null either when the server has no data for this ID or when a caught
            // failure did not lead to a throw.
            return outData;
        }

        /// <summary>
        /// 指定したユーザ保持者のデータＩＤに紐づくデータを取得する。<br />
        /// </summary>
        /// <param name="UserID">対象ユーザのID</param>
        /// <param name="DataID">データID。アプリケーション内で一意なデータを示すIDを指定する。<br />
        ///                      データIDの各アプリケーション内での一意性はアプリケーション側の責任で担保するものとする。</param>
        /// <returns>データID に紐づくデータが存在しない場合戻り値は＜null＞になる。 <br />
        ///          戻り値には KmSetApplUserData で設定したデータが格納される。</returns>
        /// <exception cref="ParamException">
        /// 引数が不正です。 <br />
        ///      ※{UserID}がnull、もしくはサイズが1byte以上、50byte以下ではない場合<br />
        ///      ※{DataID}がnull、もしくはサイズが1byte以上、50byte以下ではない場合<br />
        /// </exception>
        /// <exception cref="WebServiceException">BRAVOLIX_Serverにレスポンス異常</exception>
        public object KmGetApplUserData(string UserID, string DataID)
        {
            //引数のチェック
            if (UserID == null || DataID == null)
            {
                // Both IDs are checked for null before their lengths are read.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            //長さが正しいか調査
            if (UserID.Length <= 0 || UserID.Length > 50)
            {
                // UserID must be 1 to 50 characters long.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // DataID must be 1 to 50 characters long.
            if (DataID.Length <= 0 || DataID.Length > 50)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // outData stays null if deserialization or the web call fails and the conversion does
            // not throw.
            object outData = null;

            // The web reply is cast to string. Any cast failure is handled by the same catch as
            // network or server errors.
            try
            {
                //アプリケーションごとに保持するユーザ別データを取得する。
                string retData = (string)gWebService.KmGetApplUserData(UserID, DataID);

                //データが存在しない場合
                if (retData == null)
                {
                    // A null reply returns null right away. The set overloads reject null Data, so
                    // for entries written through them, null here means the entry does not exist.
                    return null;
                }
                else
                {
                    // The reply is encoded back to UTF-8 bytes, reversing the
                    // Encoding.UTF8.GetString step used when the data was stored.
                    using (MemoryStream fs = new MemoryStream(Encoding.UTF8.GetBytes(retData)))
                    {
                        // A new formatter is created for each call, so the FilterLevel setting
                        // never leaks between calls.
                        SoapFormatter soapFormatter = new SoapFormatter();
                        // With TypeFilterLevel.Low, SoapFormatter refuses types that need the Full
                        // level during deserialization. Data stored with such types fails here and
                        // goes to the catch.
                        soapFormatter.FilterLevel = TypeFilterLevel.Low;
                        // Deserialize returns the object graph rebuilt as object. The caller must
                        // cast it to the type it stored, and that type must be loadable in this
                        // process.
                        outData = soapFormatter.Deserialize(fs);
                    }
                }
            }
            catch (Exception ex)
            {
                //ログを出力する
                LogController.WriteExceptionLogFile("KmGetApplUserData", ex, gAdkLoginInfo,
                                    UserID, DataID);	//内容が重要な引数値のみ
                //例外発生時はCSRC独自の例外に変換して格納
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // The result is the deserialized object, or null if the data was missing or a failure
            // was caught without rethrow.
            return outData;
        }

        /// <summary>
        /// 指定したユーザ保持者のデータＩＤに紐づくデータを取得する。<br />
        /// </summary>
        /// <param name="ApplicationID">アプリケーションＩＤ</param>
        /// <param name="UserID">対象ユーザのID</param>
        /// <param name="DataID">データID。アプリケーション内で一意なデータを示すIDを指定する。<br />
        ///                      データIDの各アプリケーション内での一意性はアプリケーション側の責任で担保するものとする。</param>
        /// <returns>データID に紐づくデータが存在しない場合戻り値は＜null＞になる。 <br />
        ///          戻り値には KmSetApplUserData で設定したデータが格納される。</returns>
        /// <exception cref="ParamException">
        /// 引数が不正です。 <br />
        ///      ※{UserID}がnull、もしくはサイズが1byte以上、50byte以下ではない場合<br />
        ///      ※{DataID}がnull、もしくはサイズが1byte以上、50byte以下ではない場合<br />
        ///      ※{ApplicationID}がnull、もしくはサイズが1byte以上、15byte以下ではない場合<br />
        /// </exception>
        /// <exception cref="WebServiceException">BRAVOLIX_Serverにレスポンス異常</exception>
        public object KmGetApplUserData(string ApplicationID, string UserID, string DataID)
        {
            //引数のチェック
            if (ApplicationID == null || UserID == null || DataID == null)
            {
                // ApplicationID is now also required. The checks mirror the application-scoped set
                // overload.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            //長さが正しいか調査
            if (UserID.Length <= 0 || UserID.Length > 50)
            {
                // UserID must be 1 to 50 characters.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // DataID must be 1 to 50 characters.
            if (DataID.Length <= 0 || DataID.Length > 50)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // ApplicationID must be 1 to 15 characters. For example, a 16-character ID is rejected
            // before any call.
            if (ApplicationID.Length <= 0 || ApplicationID.Length > 15)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // outData stays null if any step in the try block fails and the conversion returns
            // without throwing.
            object outData = null;

            // The application ID is passed on to KmGetApplUserData2. The rest of the read and
            // deserialization path is the same as in the two-argument overload.
            try
            {
                //アプリケーションごとに保持するユーザ別データを取得する。
                string retData = (string)gWebService.KmGetApplUserData2(ApplicationID, UserID, DataID);

                //データが存在しない場合
                if (retData == null)
                {
                    // A null reply means no entry exists, and null is returned without calling the
                    // formatter.
                    return null;
                }
                else
                {
                    // The reply is encoded to UTF-8, matching the decoding done by the
                    // application-scoped set overload.
                    using (MemoryStream fs = new MemoryStream(Encoding.UTF8.GetBytes(retData)))
                    {
                        // A fresh formatter is created for each read.
                        SoapFormatter soapFormatter = new SoapFormatter();
                        // The Low filter level limits which types can be rebuilt. A type that
                        // needs Full level raises an exception, which goes to the catch.
                        soapFormatter.FilterLevel = TypeFilterLevel.Low;
                        // The caller receives the stored object graph and casts it back to its
                        // original type.
                        outData = soapFormatter.Deserialize(fs);
                    }
                }
            }
            catch (Exception ex)
            {
                //ログを出力する
                LogController.WriteExceptionLogFile("KmGetApplUserData", ex, gAdkLoginInfo,
                                    ApplicationID, UserID, DataID);	//内容が重要な引数値のみ
                //例外発生時はCSRC独自の例外に変換して格納
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // The result is null when no data exists or when a caught failure did not rethrow.
            return outData;
        }

        /// <summary>
        /// しきい値管理設定を取得する。<br />
        /// </summary>
        /// <param name="ApplicationID">アプリケーションＩＤ</param>
        /// <param name="UserID">対象ユーザのID</param>
        /// <param name="DataIDPrefix">データIDの接頭辞</param>
        /// <param name="ProductID">製品ID</param>
        /// <param name="nThresholdSetupId">データ番号。１～５。</param>
        /// <returns>しきい値管理設定。データが存在しない場合は＜null＞になる。</returns>
        /// <exception cref="ParamException">
        /// 引数が不正です。 <br />
        ///      ※{UserID}がnull、もしくはサイズが1byte以上、50byte以下ではない場合。<br />
        ///      ※{DataIDPrefix}がnull、もしくはサイズが1byte以上、42byte以下ではない場合<br />
        /// </exception>
        /// <exception cref="WebServiceException">BRAVOLIX_Serverにレスポンス異常</exception>
        public object KmGetThresholdSettingUserData(string ApplicationID, string UserID, string DataIDPrefix, string ProductID, int nThresholdSetupId)
        {
            //引数のチェック
            if (ApplicationID == null || UserID == null || DataIDPrefix == null || ProductID == null)
            {
                // The nulls checked match the set overload, except for Data, which this overload
                // does not take.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            //長さが正しいか調査
            if (UserID.Length <= 0 || UserID.Length > 50)
            {
                // UserID must be 1 to 50 characters.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // DataIDPrefix must be 1 to 42 characters, the same limit as when setting threshold
            // data.
            if (DataIDPrefix.Length <= 0 || DataIDPrefix.Length > 42)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // ApplicationID must be 1 to 15 characters.
            if (ApplicationID.Length <= 0 || ApplicationID.Length > 15)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // ProductID must be 1 to 10 characters. For example, a 10-character ID passes and an
            // 11-character ID fails.
            if (ProductID.Length <= 0 || ProductID.Length > 10)
            {
                // The two resource messages are joined, the same as in the threshold set and
                // delete overloads.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
            }

            // Only setup numbers 1 to 5 are accepted. For example, a request for 6 never reaches
            // the server.
            if (nThresholdSetupId < 1 || nThresholdSetupId > 5)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // outData stays null on the failure path unless the conversion throws.
            object outData = null;

            // Product ID and setup number are sent along with the prefix. The reply is handled by
            // the same null-check-then-deserialize path as the general user-data reads.
            try
            {
                //アプリケーションごとに保持するユーザ別データを取得する。
                string retData = (string)gWebService.KmGetThresholdSettingUserData(ApplicationID, UserID, DataIDPrefix, ProductID, nThresholdSetupId);

                //データが存在しない場合
                if (retData == null)
                {
                    // A null reply means no threshold setting exists for this combination.
                    return null;
                }
                else
                {
                    // The reply string is turned back into UTF-8 bytes, mirroring
                    // KmSetThresholdSettingUserData.
                    using (MemoryStream fs = new MemoryStream(Encoding.UTF8.GetBytes(retData)))
                    {
                        // A new formatter is created for each read.
                        SoapFormatter soapFormatter = new SoapFormatter();
                        // The Low filter level restricts which types can be rebuilt from the
                        // stored SOAP.
                        soapFormatter.FilterLevel = TypeFilterLevel.Low;
                        // The deserialized graph is returned as object. The caller casts it to the
                        // type it stored.
                        outData = soapFormatter.Deserialize(fs);
                    }
                }
            }
            catch (Exception ex)
            {
                //ログを出力する
                LogController.WriteExceptionLogFile("KmGetThresholdSettingUserData", ex, gAdkLoginInfo,
                                    ApplicationID, UserID, DataIDPrefix, ProductID, nThresholdSetupId);	//内容が重要な引数値のみ
                //例外発生時はCSRC独自の例外に変換して格納
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // The result is the stored threshold setting object, or null.
            return outData;
        }

        /// <summary>
        /// ユーザデータを削除する。<br />
        /// </summary>
        /// <exception cref="WebServiceException">
        /// BRAVOLIX_Serverにレスポンス異常。（全データを削除失敗）
        /// </exception>
        public void KmDeleteApplUserData()
        {
            // Both the user ID and the data ID are passed as null, so the server decides how wide
            // the deletion is. KmDeleteApplUserData(UserID) calls the same web method with only
            // the data ID null.
            try
            {
                //アプリケーションごとユーザ別データを削除する。
                gWebService.KmDeleteApplUserData(null, null);
            }
            catch (Exception ex)
            {
                //ログを出力する
                LogController.WriteExceptionLogFile("KmDeleteApplUserData", ex, gAdkLoginInfo,
                                    (object)null);	//内容が重要な引数値のみ
                //例外発生時はCSRC独自の例外に変換して格納
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// ユーザデータを削除する。<br />
        /// </summary>
        /// <param name="UserID">対象ユーザのID</param>
        /// <exception cref="ParamException">
        /// 引数が不正です。 <br />
        ///      ※{UserID}がnull、もしくはサイズが1byte以上、50byte以下ではない場合<br />
        /// </exception>
        /// <exception cref="WebServiceException">
        /// BRAVOLIX_Serverにレスポンス異常。（UserIDにひもづくデータを削除失敗）
        /// </exception>
        public void KmDeleteApplUserData(string UserID)
        {
            //引数のチェック
            if (UserID == null)
            {
                // A null UserID is rejected, so this overload cannot fall through to the
                // delete-with-both-null behaviour of the overload with no arguments.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            //長さが正しいか調査
            if (UserID.Length <= 0 || UserID.Length > 50)
            {
                // UserID must be 1 to 50 characters.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // DataID is passed as null, so the deletion is scoped by user ID only.
            try
            {
                //アプリケーションごとユーザ別データを削除する。
                gWebService.KmDeleteApplUserData(UserID, null);
            }
            catch (Exception ex)
            {
                //ログを出力する
                LogController.WriteExceptionLogFile("KmDeleteApplUserData", ex, gAdkLoginInfo,
                                    UserID);	//内容が重要な引数値のみ
                //例外発生時はCSRC独自の例外に変換して格納
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// ユーザデータを削除する。<br />
        /// </summary>
        /// <param name="UserID">対象ユーザのID</param>
        /// <param name="DataID">データID。アプリケーション内で一意なデータを示すIDを指定する。<br />
        ///                      データIDの各アプリケーション内での一意性はアプリケーション側の責任で担保するものとする。</param>
        /// <exception cref="ParamException">
        /// 引数が不正です。 <br />
        ///      ※{UserID}がnull、もしくはサイズが1byte以上、50byte以下ではない場合<br />
        ///      ※{DataID}がnull、もしくはサイズが1byte以上、50byte以下ではない場合<br />
        /// </exception>
        /// <exception cref="WebServiceException">
        /// BRAVOLIX_Serverにレスポンス異常。（UserIDにひもづくデータを削除失敗）
        /// </exception>
        public void KmDeleteApplUserData(string UserID, string DataID)
        {
            //引数のチェック
            if (UserID == null || DataID == null)
            {
                // Both IDs must be non-null. This prevents the call from widening into a user-wide
                // or full delete.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            //長さが正しいか調査
            if (UserID.Length <= 0 || UserID.Length > 50)
            {
                // UserID must be 1 to 50 characters.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // DataID must be 1 to 50 characters.
            if (DataID.Length <= 0 || DataID.Length > 50)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // Both IDs are sent to the same web method that the broader delete overloads call with
            // nulls.
            try
            {
                //アプリケーションごとユーザ別データを削除する。
                gWebService.KmDeleteApplUserData(UserID, DataID);
            }
            catch (Exception ex)
            {
                //ログを出力する
                LogController.WriteExceptionLogFile("KmDeleteApplUserData", ex, gAdkLoginInfo,
                                    UserID, DataID);	//内容が重要な引数値のみ
                //例外発生時はCSRC独自の例外に変換して格納
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// ユーザデータを削除する。<br />
        /// </summary>
        /// <param name="ApplicationID">アプリケーションＩＤ</param>
        /// <param name="UserID">対象ユーザのID</param>
        /// <param name="DataID">データID。アプリケーション内で一意なデータを示すIDを指定する。<br />
        ///                      データIDの各アプリケーション内での一意性はアプリケーション側の責任で担保するものとする。</param>
        /// <exception cref="ParamException">
        /// 引数が不正です。 <br />
        ///      ※{UserID}がnull、もしくはサイズが1byte以上、50byte以下ではない場合<br />
        ///      ※{DataID}がnull、もしくはサイズが1byte以上、50byte以下ではない場合<br />
        ///      ※{ApplicationID}がnull、もしくはサイズが1byte以上、15byte以下ではない場合<br />
        /// </exception>
        /// <exception cref="WebServiceException">
        /// BRAVOLIX_Serverにレスポンス異常。（UserIDにひもづくデータを削除失敗）
        /// </exception>
        public void KmDeleteApplUserData(string ApplicationID, string UserID, string DataID)
        {
            //引数のチェック
            if (ApplicationID == null || UserID == null || DataID == null)
            {
                // All three IDs are required. This overload calls KmDeleteApplUserData2, which
                // takes the application ID as well.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            //長さが正しいか調査
            if (UserID.Length <= 0 || UserID.Length > 50)
            {
                // UserID must be 1 to 50 characters.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // DataID must be 1 to 50 characters.
            if (DataID.Length <= 0 || DataID.Length > 50)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // ApplicationID must be 1 to 15 characters.
            if (ApplicationID.Length <= 0 || ApplicationID.Length > 15)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // Server errors are logged with all three IDs before they are converted.
            try
            {
                //アプリケーションごとユーザ別データを削除する。
                gWebService.KmDeleteApplUserData2(ApplicationID, UserID, DataID);
            }
            catch (Exception ex)
            {
                //ログを出力する
                LogController.WriteExceptionLogFile("KmDeleteApplUserData", ex, gAdkLoginInfo,
                                    ApplicationID, UserID, DataID);	//内容が重要な引数値のみ
                //例外発生時はCSRC独自の例外に変換して格納
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// しきい値管理設定を削除する。<br />
        /// </summary>
        /// <param name="ApplicationID">アプリケーションＩＤ</param>
        /// <param name="UserID">対象ユーザのID</param>
        /// <param name="DataIDPrefix">データIDの接頭辞</param>
        /// <param name="ProductID">製品ID</param>
        /// <param name="nThresholdSetupId">データ番号。１～５。</param>
        /// <exception cref="ParamException">
        /// 引数が不正です。 <br />
        ///      ※{UserID}がnull、もしくはサイズが1byte以上、50byte以下ではない場合<br />
        ///      ※{DataIDPrefix}がnull、もしくはサイズが1byte以上、42byte以下ではない場合<br />
        /// </exception>
        /// <exception cref="WebServiceException">
        /// BRAVOLIX_Serverにレスポンス異常。（UserIDにひもづくデータを削除失敗）
        /// </exception>
        public void KmDeleteThresholdSettingUserData(string ApplicationID, string UserID, string DataIDPrefix, string ProductID, int nThresholdSetupId)
        {
            //引数のチェック
            if (ApplicationID == null || UserID == null || DataIDPrefix == null || ProductID == null)
            {
                // Every string key is required. The same five values identify the entry here as in
                // the threshold set and get methods.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            //長さが正しいか調査
            if (UserID.Length <= 0 || UserID.Length > 50)
            {
                // UserID must be 1 to 50 characters.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // DataIDPrefix must be 1 to 42 characters.
            if (DataIDPrefix.Length <= 0 || DataIDPrefix.Length > 42)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // ApplicationID must be 1 to 15 characters.
            if (ApplicationID.Length <= 0 || ApplicationID.Length > 15)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // ProductID must be 1 to 10 characters.
            if (ProductID.Length <= 0 || ProductID.Length > 10)
            {
                // The joined message matches the product ID failure in the threshold set and get
                // methods.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
            }

            // The setup number must be 1 to 5, matching the range accepted when setting and
            // reading.
            if (nThresholdSetupId < 1 || nThresholdSetupId > 5)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // The try block only covers the web call, because every argument has already been
            // validated.
            try
            {
                //アプリケーションごとユーザ別データを削除する。
                gWebService.KmDeleteThresholdSettingUserData(ApplicationID, UserID, DataIDPrefix, ProductID, nThresholdSetupId);
            }
            catch (Exception ex)
            {
                //ログを出力する
                LogController.WriteExceptionLogFile("KmDeleteThresholdSettingUserData", ex, gAdkLoginInfo,
                                    ApplicationID, UserID, DataIDPrefix, ProductID, nThresholdSetupId);	//内容が重要な引数値のみ
                //例外発生時はCSRC独自の例外に変換して格納
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// ユーザデータ一覧を取得する。<br />
        /// </summary>
        /// <returns>ユーザデータ一覧。データが存在しない場合は＜null＞になる。</returns>
        /// <exception cref="WebServiceException">
        /// BRAVOLIX_Serverにレスポンス異常。
        /// </exception>
        public clsApplUserDataList[] KmGetApplUserDataList()
        {
            // applUserData stays null if the delegated call fails and the conversion does not
            // throw.
            clsApplUserDataList[] applUserData = null;

            // A null user ID is passed on unchanged. The one-argument overload sends it to the
            // server without validating it.
            try
            {
                //アプリケーションごとサーバで保持するユーザデータ一覧を取得する。
                applUserData = KmGetApplUserDataList((string)null);
            }
            catch (Exception ex)
            {
                //ログを出力する
                LogController.WriteExceptionLogFile("KmGetApplUserDataList", ex, gAdkLoginInfo,
                                    (object)null);	//内容が重要な引数値のみ
                //例外発生時はCSRC独自の例外に変換して格納
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // The result is null when no entries exist, or the array returned by the one-argument
            // overload.
            return applUserData;
        }

        /// <summary>
        /// ユーザデータ一覧を取得する。<br />
        /// </summary>
        /// <param name="UserID">対象ユーザのID</param>
        /// <returns>ユーザデータ一覧。データが存在しない場合は＜null＞になる。</returns>
        /// <exception cref="WebServiceException">
        /// BRAVOLIX_Serverにレスポンス異常。
        /// </exception>
        public clsApplUserDataList[] KmGetApplUserDataList(string UserID)
        {
            // applUserData stays null on the failure path unless the conversion throws.
            clsApplUserDataList[] applUserData = null;

            // UserID is not validated here and may be null. The web reply is an array of
            // WebServiceIF records.
            try
            {
                //アプリケーションごとサーバで保持するユーザデータ一覧を取得する。
                WebServiceIF.cApplUserDataList[] webIFApplUserData = gWebService.KmGetApplUserDataList(UserID);

                //データが存在しない場合
                if (webIFApplUserData == null || webIFApplUserData.Length == 0)
                {
                    // A null or empty reply both produce null, so callers never receive an empty
                    // array from this method.
                    return null;
                }
                else
                {
                    if (webIFApplUserData.Length != 0)
                    {
                        // The output array has the same length and order as the web reply.
                        applUserData = new clsApplUserDataList[webIFApplUserData.Length];

                        // Each record is converted one by one. A conversion failure aborts the
                        // whole list and goes to the catch.
                        for (int iCnt = 0; iCnt < webIFApplUserData.Length; iCnt++)
                        {
                            // A new client object is created for each web record before its fields
                            // are copied.
                            applUserData[iCnt] = new clsApplUserDataList();
                            // SetFromWebIF copies the fields of one web-service record into the
                            // client object.
                            applUserData[iCnt].SetFromWebIF(webIFApplUserData[iCnt]);
                        }
                    }
                    else
                    {
                        applUserData = null;
                    }
                }
            }
            catch (Exception ex)
            {
                //ログを出力する
                LogController.WriteExceptionLogFile("KmGetApplUserDataList", ex, gAdkLoginInfo,
                                    UserID);	//内容が重要な引数値のみ
                //例外発生時はCSRC独自の例外に変換して格納
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // The result is the converted array, or null.
            return applUserData;
        }

        /// <summary>
        /// ユーザデータ一覧を取得する。<br />
        /// </summary>
        /// <param name="ApplicationID">アプリケーションＩＤ</param>
        /// <param name="UserID">対象ユーザのID</param>
        /// <returns>ユーザデータ一覧。データが存在しない場合は＜null＞になる。</returns>
        /// <exception cref="WebServiceException">
        /// BRAVOLIX_Serverにレスポンス異常。
        /// </exception>
        public clsApplUserDataList[] KmGetApplUserDataList(string ApplicationID, string UserID)
        {
            // applUserData stays null on the failure path unless the conversion throws.
            clsApplUserDataList[] applUserData = null;

            // Neither ID is validated here. Both are passed as they are to KmGetApplUserDataList2.
            try
            {
                //アプリケーションごとサーバで保持するユーザデータ一覧を取得する。
                WebServiceIF.cApplUserDataList[] webIFApplUserData = gWebService.KmGetApplUserDataList2(ApplicationID, UserID);

                //データが存在しない場合
                if (webIFApplUserData == null || webIFApplUserData.Length == 0)
                {
                    // A null or empty reply is returned as null, the same as in the overload
                    // without an application ID.
                    return null;
                }
                else
                {
                    if (webIFApplUserData.Length != 0)
                    {
                        // The output array is sized to match the reply, one client object per web
                        // record.
                        applUserData = new clsApplUserDataList[webIFApplUserData.Length];

                        // Records are converted in order. The first failure abandons the whole
                        // array.
                        for (int iCnt = 0; iCnt < webIFApplUserData.Length; iCnt++)
                        {
                            // A new client object is created for each record before SetFromWebIF
                            // fills it.
                            applUserData[iCnt] = new clsApplUserDataList();
                            // SetFromWebIF copies one web record's fields into the client object.
                            applUserData[iCnt].SetFromWebIF(webIFApplUserData[iCnt]);
                        }
                    }
                    else
                    {
                        applUserData = null;
                    }
                }
            }
            catch (Exception ex)
            {
                //ログを出力する
                LogController.WriteExceptionLogFile("KmGetApplUserDataList", ex, gAdkLoginInfo,
                                    ApplicationID, UserID);	//内容が重要な引数値のみ
                //例外発生時はCSRC独自の例外に変換して格納
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // The result is the converted array, or null.
            return applUserData;
        }

        /// <summary>
        /// 指定したDCAのバックアップ設定を設定する。<br />
        /// </summary>
        /// <param name="DCAID">DCAID</param>
        /// <param name="ConfigXMLData">バックアップ設定XML</param>
        public void KmSetDCABackupConfig(clsDCAID DCAID, string ConfigXMLData)
        {
            // A null DCAID is rejected before its ID property is read.
            if (DCAID == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // A null or empty ID is rejected with the ParamException02 message.
            if (string.IsNullOrEmpty(DCAID.ID))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // IDs longer than 15 characters are rejected with the combined message. For example, a
            // 16-character ID fails here.
            if (DCAID.ID.Length < 1 || DCAID.ID.Length > 15)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
            }

            // ConfigXMLData is not checked and is passed through as it is.
            try
            {
                // ConvertToWebIF returns object, so the result is cast to the web-service DCA ID
                // type. A mismatch would raise InvalidCastException inside this try.
                WebServiceIF.cDCAID webIFDCAID = (WebServiceIF.cDCAID)DCAID.ConvertToWebIF();

                // The XML string is sent unchanged together with the converted DCA ID.
                gWebService.KmSetDCABackupConfig(webIFDCAID, ConfigXMLData);
            }
            catch (Exception ex)
            {
                //ログを出力する
                LogController.WriteExceptionLogFile("KMSetDCABackupConfig", ex, gAdkLoginInfo,
                                DCAID, ConfigXMLData);	//内容が重要な引数値のみ
                //例外発生時はCSRC独自の例外に変換して格納
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// 指定したDCAのバックアップ設定を取得する。<br />
        /// </summary>
        /// <param name="DCAID">DCAID</param>
        /// <returns>バックアップ設定XML</returns>
        public string KmGetDCABackupConfig(clsDCAID DCAID)
        {
            // A null DCAID is rejected before its ID property is read.
            if (DCAID == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // A null or empty ID is rejected before the length check.
            if (string.IsNullOrEmpty(DCAID.ID))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // IDs longer than 15 characters are rejected with the combined message.
            if (DCAID.ID.Length < 1 || DCAID.ID.Length > 15)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
            }

            // The initial value is empty, not null. If the call fails and the conversion does not
            // throw, the caller receives an empty string.
            string strRtnValue = string.Empty;

            try
            {
                // The client DCA ID is converted to the web-service type before the request is
                // sent.
                WebServiceIF.cDCAID wServiceDCAID = (WebServiceIF.cDCAID)DCAID.ConvertToWebIF();

                // The server's XML string is returned as it is, with no parsing.
                strRtnValue = gWebService.KmGetDCABackupConfig(wServiceDCAID);                
            }
            catch (Exception ex)
            {
                //ログを出力する
                LogController.WriteExceptionLogFile("KMGetDCABackupConfig", ex, gAdkLoginInfo, DCAID);
                //例外発生時はCSRC独自の例外に変換して格納
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // The result is the server's XML, or an empty string on the failure path.
            return strRtnValue;
        }

        /// <summary>
        /// 挙動制御マネージャ設定情報バックアップ履歴データを取得する。<br />
        /// </summary>
        /// <param name="TargetDevice">機器情報</param>
        /// <returns>挙動制御マネージャ設定情報バックアップ履歴データ</returns>
        public clsManagerSettingBackupHistoryData[] KmGetManagerSettingBackupHistoryData(clsTargetDevice TargetDevice)
        {
            // A null TargetDevice is rejected outside the try, so this exception is neither logged
            // nor converted.
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // The list collects converted records and is only turned into an array once every
            // record has been processed.
            List<clsManagerSettingBackupHistoryData> lstRtnValue = new List<clsManagerSettingBackupHistoryData>();

            // Device validation, conversion, the web call and record conversion all share this
            // catch.
            try
            {
                // CheckInputItemForSet runs inside the try, so its validation failures are logged
                // and converted like server errors.
                TargetDevice.CheckInputItemForSet();
                // The device is converted to the web-service type only after its fields have been
                // checked.
                WebServiceIF.cTargetDevice wTargetDevice = (WebServiceIF.cTargetDevice)TargetDevice.ConvertToWebIF();
                // The server returns an array of WebServiceIF history records.
                WebServiceIF.cManagerSettingBackupHistoryData[] wManagerSettingBackupHistoryData = gWebService.KmGetManagerSettingBackupHistoryData(wTargetDevice);

                // A null reply and a zero-length reply are both treated as having no history.
                if (wManagerSettingBackupHistoryData == null || wManagerSettingBackupHistoryData.Length < 1)
                {
                    // No history is reported as null, never as an empty array.
                    return null;
                }
                else
                {
                    // Records are converted in the order the server returned them.
                    foreach (WebServiceIF.cManagerSettingBackupHistoryData item in wManagerSettingBackupHistoryData)
                    {
                        // A new client object is created for each history record.
                        clsManagerSettingBackupHistoryData temp = new clsManagerSettingBackupHistoryData();
                        // SetFromWebIF copies the fields of one web record.
                        temp.SetFromWebIF(item);

                        // The converted record is added in order, so the output keeps the server's
                        // order.
                        lstRtnValue.Add(temp);
                    }
                }
            }
            catch (Exception ex)
            {
                // The failure is logged with the target device before conversion.
                LogController.WriteExceptionLogFile("KmGetManagerSettingBackupHistoryData",
                                                    ex,
                                                    gAdkLoginInfo,
                                                    TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
                // If the conversion returns without throwing, the caller gets null rather than a
                // partly filled array.
                return null;
            }


            // The result is an array of the same length as the server's reply.
            return lstRtnValue.ToArray();
        }

        /// <summary>
        /// 挙動制御マネージャ設定情報バックアップ要求を行います<br />
        /// </summary>
        /// <param name="TargetDevice">機器情報</param>
        /// <param name="BackupSetData">バックアップ要求データ</param>
        /// <returns>バックアップ番号</returns>
        public string KmReqManagerSettingBackup(clsTargetDevice TargetDevice, clsManagerSettingBackupSetData BackupSetData)
        {
            // Both arguments must be non-null. Their contents are checked later, inside the try.
            if (TargetDevice == null
                || BackupSetData == null)
            {
                // Either null argument produces the same message.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // The result starts empty. It is replaced by the server's reply on success, or set to
            // null in the catch.
            string strRtnValue = "";

            // Validating and converting both arguments happens inside the try, so a bad field is
            // logged and converted, not thrown raw.
            try
            {
                // 設定インターフェース側で必要な情報をセットする
                TargetDevice.CheckInputItemForSet();
                // The device is converted only after CheckInputItemForSet has passed.
                WebServiceIF.cTargetDevice wTargetDevice = (WebServiceIF.cTargetDevice)TargetDevice.ConvertToWebIF();

                // The backup request data is checked after the device, so a device error is
                // reported first.
                BackupSetData.CheckInputItemForSet();
                // The checked request data is converted to its web-service type.
                WebServiceIF.cManagerSettingBackupSetData wBackupSetData = (WebServiceIF.cManagerSettingBackupSetData)BackupSetData.ConvertToWebIF();

                // The server's reply is returned to the caller as the backup number.
                strRtnValue = gWebService.KmReqManagerSettingBackup(wTargetDevice, wBackupSetData);
            }
            catch (Exception ex)
            {
                // On failure the result is null, so a failed request cannot be mistaken for an
                // empty backup number.
                strRtnValue = null;
                //ログを出力する
                LogController.WriteExceptionLogFile("KmReqManagerSettingBackup", ex, gAdkLoginInfo,
                                    TargetDevice, BackupSetData);	//内容が重要な引数値のみ
                //例外発生時はCSRC独自の例外に変換して格納
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // The result is the backup number, or null after a caught failure.
            return strRtnValue;
        }

        /// <summary>
        /// デバイスに対して要求を投げ、デバイスに設定されているHTTP接続先チェック設定を書き込む。<br />
        /// </summary>
        /// <param name="DeviceHTTPSettingInfo">HTTP接続先チェック情報</param>
        /// <returns>要求番号</returns>
        public string[] KmReqWriteDeviceHTTPSetting(clsDeviceHTTPSettingInfo DeviceHTTPSettingInfo)
		{
			// csReq stays null if the array overload fails and the conversion does not throw.
			string[] csReq = null;

			// A null argument is not rejected here. It becomes the only element of the array, and
			// the array overload's CheckInputItemForCreate call on it then fails inside that
			// overload's try.
			try
			{
				// The single setting is wrapped in a one-element array, so it goes through the
				// same validation and web call as a batch.
				csReq = KmReqWriteDeviceHTTPSetting(new clsDeviceHTTPSettingInfo[] { DeviceHTTPSettingInfo });

			}
			catch (Exception ex)
			{
				//ログを出力する
				LogController.WriteExceptionLogFile("KmReqWriteDeviceHTTPSetting", ex, gAdkLoginInfo,
									DeviceHTTPSettingInfo);	//内容が重要な引数値のみ
				//例外発生時はCSRC独自の例外に変換して格納
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}

            // The result is the array of request numbers returned for the one-element batch.
            return csReq;
        }

        /// <summary>
        /// デバイスに対して要求を投げ、デバイスに設定されているHTTP接続先チェック設定を書き込む。<br />
        /// 複数指定に対応（最大1000件）。
        /// </summary>
        /// <param name="DeviceHTTPSettingInfo">HTTP接続先チェック情報配列</param>
        /// <returns>要求番号</returns>
        public string[] KmReqWriteDeviceHTTPSetting(clsDeviceHTTPSettingInfo[] DeviceHTTPSettingInfo)
		{
			// csReq stays null if any step fails and the conversion returns without throwing.
			string[] csReq = null;

            // A null array is rejected outside the try, so this error is not logged.
            if (DeviceHTTPSettingInfo == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // Empty batches and batches of more than 1000 entries are rejected with the same
            // message. For example, 0 and 1001 fail, while 1 and 1000 pass.
            if (DeviceHTTPSettingInfo.Length == 0 || DeviceHTTPSettingInfo.Length > 1000)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            try
            {
				// Converted entries are collected first, so nothing is sent unless every entry has
				// passed validation.
				List<WebServiceIF.cDeviceHTTPSettingInfo> wInfo = new List<WebServiceIF.cDeviceHTTPSettingInfo>();
				// The loop keeps the caller's order, so the converted array lines up index by
				// index with the input.
				for (int iCnt = 0; iCnt < DeviceHTTPSettingInfo.Length; iCnt++)
				{
					// Each entry is checked with CheckInputItemForCreate. The first invalid entry
					// stops the loop before the web call.
					DeviceHTTPSettingInfo[iCnt].CheckInputItemForCreate();
					// ConvertToWebIF returns object, so each result is cast to the web-service
					// HTTP setting type.
					wInfo.Add((WebServiceIF.cDeviceHTTPSettingInfo)DeviceHTTPSettingInfo[iCnt].ConvertToWebIF());
				}

				// The whole batch is sent in one call, and the server returns an array of request
				// numbers.
				csReq = gWebService.KmReqWriteDeviceHTTPSetting(wInfo.ToArray());
			}
			catch (Exception ex)
			{
				//ログを出力する
				LogController.WriteExceptionLogFile("KmReqWriteDeviceHTTPSetting", ex, gAdkLoginInfo,
									DeviceHTTPSettingInfo);	//内容が重要な引数値のみ
				//例外発生時はCSRC独自の例外に変換して格納
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}

            // The result is the request number array, or null after a caught failure.
            return csReq;
        }

        /// <summary>
        /// デバイスに対して要求を投げ、デバイスに設定されているHTTP接続先チェック設定を取得する。<br />
        /// </summary>
        /// <param name="TargetDevice">機器情報</param>
        /// <returns>HTTP接続先チェック情報</returns>
        public clsDeviceHTTPSettingInfo KmGetDeviceHTTPSetting(clsTargetDevice TargetDevice)
		{
			// A one-element array holding null is prepared so that csInfo[0] at the end can always
			// be read, even when the call below fails.
			clsDeviceHTTPSettingInfo[] csInfo = new clsDeviceHTTPSettingInfo[1];
			// The single slot is explicitly null, so a failed call returns null.
			csInfo[0] = null;
			// The array overload's result is normalized below before element 0 is read.
			try
			{
				// The device is wrapped in a one-element array and passed to the array overload of
				// KmGetDeviceHTTPSetting.
				csInfo = KmGetDeviceHTTPSetting(new clsTargetDevice[] { TargetDevice });
				// A null result is replaced by a one-element null array, so indexing it does not
				// throw.
				if (csInfo == null)
				{
					csInfo = new clsDeviceHTTPSettingInfo[1];
					csInfo[0] = null;
				}
				else if (csInfo.Length == 0)
				{
					// An empty result is replaced in the same way, so csInfo[0] does not go out of
					// range.
					csInfo = new clsDeviceHTTPSettingInfo[1];
					csInfo[0] = null;
				}
			}
			catch (Exception ex)
			{
				//ログを出力する
				LogController.WriteExceptionLogFile("KmGetDeviceHTTPSetting", ex, gAdkLoginInfo,
									TargetDevice);	//内容が重要な引数値のみ
				//例外発生時はCSRC独自の例外に変換して格納
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}
            // Only the first element is returned, or null when there was no result or a caught
            // failure did not rethrow.
            return csInfo[0];
        }
    }
}

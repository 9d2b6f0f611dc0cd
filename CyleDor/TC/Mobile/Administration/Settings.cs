/*
 * Reads and seeds configuration settings through the shared BaseService pipeline. Each operation
 * calls CheckRequest, then hands a delegate to ExecuteMethod, which supplies a database connection
 * and the response the delegate fills. GetSettings loads every setting row and the four typed
 * value tables in full, then joins each setting to its value by SettingId. InitSettings inserts
 * only requested settings whose section and key have no default yet.
 */
#region using Directives

using System;
using System.Collections.Generic;

using TC.Mobile.ConnectionModels.Models.Areas.Administration.Settings;
using WELROFEN.SmartMethods;

using DBFunctions = WELROFEN.LCFunctions.TCMobile.Settings;

#endregion

namespace CyleDor.TC.Mobile.Administration
{
    public class Settings : BaseService, ISettings
    {
        #region ISettings Member

        public GetSettingsResponse GetSettings(GetSettingsRequest request)
        {
            this.CheckRequest(request);

            return this.ExecuteMethod<GetSettingsRequest, GetSettingsResponse>(request,
                delegate (WELROFEN.DBAccess.DBConnect dbConn, GetSettingsRequest req, GetSettingsResponse response)
                {
                    // The typed value tables are read only when settings exist. Otherwise
                    // response.Settings is never assigned and keeps the response's default.
                    List<DBFunctions.Setting> settings = DBFunctions.Setting.GetAll(dbConn);
                    if (settings.HasValues())
                    {
                        // Each table is loaded whole up front, so the loop joins in memory rather
                        // than querying per setting. Each Find is a linear scan, so cost grows
                        // with settings times values.
                        List<DBFunctions.StringSetting> stringSettings = DBFunctions.StringSetting.GetAll(dbConn);
                        List<DBFunctions.SmallintSetting> smallintSettings = DBFunctions.SmallintSetting.GetAll(dbConn);
                        List<DBFunctions.DecimalSetting> decimalSettings = DBFunctions.DecimalSetting.GetAll(dbConn);
                        List<DBFunctions.DatetimeSetting> datetimeSettings = DBFunctions.DatetimeSetting.GetAll(dbConn);

                        response.Settings = new List<Setting>();

                        foreach (DBFunctions.Setting dbSetting in settings)
                        {
                            // The base setting is converted first. Then only the value property
                            // matching ValueType is assigned, and the other three stay as the
                            // conversion left them.
                            Setting setting = dbSetting.ConvertDTOGeneric<Setting>();
                            switch (dbSetting.ValueType)
                            {
                                case DBFunctions.SettingsValueType.String:
                                    // Find yields null when no row has this SettingId, and ?. then
                                    // leaves StringValue null instead of throwing. Example: a
                                    // String setting with Id 7 takes the first StringSetting whose
                                    // SettingId is 7.
                                    setting.StringValue = stringSettings.Find(delegate (DBFunctions.StringSetting x) { return x.SettingId == dbSetting.Id; })?.ConvertDTOGeneric<StringSetting>();
                                    break;
                                case DBFunctions.SettingsValueType.Smallint:
                                    setting.SmallintValue = smallintSettings.Find(delegate (DBFunctions.SmallintSetting x) { return x.SettingId == dbSetting.Id; })?.ConvertDTOGeneric<SmallintSetting>();
                                    break;
                                case DBFunctions.SettingsValueType.Decimal:
                                    setting.DecimalValue = decimalSettings.Find(delegate (DBFunctions.DecimalSetting x) { return x.SettingId == dbSetting.Id; })?.ConvertDTOGeneric<DecimalSetting>();
                                    break;
                                case DBFunctions.SettingsValueType.Datetime:
                                    setting.DatetimeValue = datetimeSettings.Find(delegate (DBFunctions.DatetimeSetting x) { return x.SettingId == dbSetting.Id; })?.ConvertDTOGeneric<DatetimeSetting>();
                                    break;
                                default:
                                    // An unknown value type throws out of the loop, so the
                                    // remaining settings are not processed.
                                    throw new NotImplementedException("This valueType-conversion (" + ((int)dbSetting.ValueType) + " @ " + dbSetting.ValueType + ") is not implemented now!");
                            }
                            response.Settings.Add(setting);
                        }
                    }
                });
        }

        public InitSettingsResponse InitSettings(InitSettingsRequest request)
        {
            this.CheckRequest(request);

            return this.ExecuteMethod<InitSettingsRequest, InitSettingsResponse>(request,
                delegate (WELROFEN.DBAccess.DBConnect dbConn, InitSettingsRequest req, InitSettingsResponse response)
                {
                    // Nothing is inserted when the request carries no settings.
                    if (request.Settings.HasValues())
                    {
                        foreach (Setting requestSetting in request.Settings)
                        {
                            // Inserts happen only inside this check, so this call never overwrites
                            // an existing default, and repeating it adds nothing for keys already
                            // stored.
                            if (!DBFunctions.Setting.ExistsDefault(dbConn, requestSetting.Section, requestSetting.Key))
                            {
                                object value = null;
                                // Takes the Value of the holder matching ValueType. A missing
                                // holder, a null Value, or a type with no case here leaves value
                                // null.
                                switch (requestSetting.ValueType)
                                {
                                    case SettingsValueType.Datetime:
                                        if (requestSetting.DatetimeValue != null) { value = requestSetting.DatetimeValue.Value; }
                                        break;
                                    case SettingsValueType.Decimal:
                                        if (requestSetting.DecimalValue != null) { value = requestSetting.DecimalValue.Value; }
                                        break;
                                    case SettingsValueType.Smallint:
                                        if (requestSetting.SmallintValue != null) { value = requestSetting.SmallintValue.Value; }
                                        break;
                                    case SettingsValueType.String:
                                        if (requestSetting.StringValue != null) { value = requestSetting.StringValue.Value; }
                                        break;
                                }
                                // Without a value, the setting is stored through InsertRaw with
                                // only section, key and the value type converted to the database
                                // enum.
                                if (value == null)
                                {
                                    value = string.Empty;
                                    DBFunctions.Setting.InsertRaw(dbConn, new DBFunctions.Setting()
                                    {
                                        Section = requestSetting.Section,
                                        Key = requestSetting.Key,
                                        ValueType = requestSetting.ValueType.ConvertEnum<DBFunctions.SettingsValueType>(),
                                    });
                                }
                                else
                                {
                                    // Example: a Decimal setting whose DecimalValue holds 2.5
                                    // reaches this call with value boxed as 2.5 and its type
                                    // mapped by ConvertEnum.
                                    DBFunctions.Setting.InsertWithValue(dbConn, requestSetting.Section, requestSetting.Key, requestSetting.ValueType.ConvertEnum<DBFunctions.SettingsValueType>(), value);
                                }

                            }
                        }
                    }
                });
        }

        #endregion
    }
}

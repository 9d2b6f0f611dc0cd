/*
 * Reports the state of the shop's database triggers. It reads the triggers present in the
 * database, keeps those the shop knows or that follow its naming prefix, and adds entries for
 * known triggers that are absent. GetDatabaseTriggers opens a DBConnect on the request's
 * connection string, converts the raw trigger records to DBTrigger objects and classifies each one
 * by a lookup in databaseTriggerNames. The same table also serves as the reference list for the
 * missing-trigger pass. The connection is closed in a finally block, so it is released both on
 * success and when an exception escapes.
 */
namespace CyleDor.Shop
{
    using WELROFEN.DBAccess;
    using LC.Globals;
    using LCServiceBase;
    using WELROFEN.SmartMethods;
    
    using System.Collections.Generic;
    using System.Linq;
    
    public class Global : IGlobal
    {
        /// <summary>
        /// Retrieves a custom list of triggers for the shop.
        /// </summary>
        /// <param name="request">Contains all necessary data (Connection)</param>
        /// <returns>Returns the triggers</returns>
        public GetDatabaseTriggersResponse GetDatabaseTriggers(GetDatabaseTriggersRequest request)
        {
            var response = new GetDatabaseTriggersResponse();

            // check request
            if (request == null)
                throw new System.ArgumentNullException("request");
            // A whitespace-only connection string is rejected like a null one before any database
            // work starts; both cases throw instead of returning a response with an error status.
            if (string.IsNullOrWhiteSpace(request.Connection))
                throw new System.ArgumentNullException("request.Connection");

            // Declared outside the try so the finally block can reach it; it stays null if the
            // constructor throws, which is why the finally checks for null before closing.
            DBConnect dc = null;

            try
            {
                dc = new DBConnect(request.Connection);
                // Every trigger the database reports is converted first; filtering happens
                // afterwards on the converted objects.
                var current = DTOConverter.ConvertDTOs<DBTrigger>(dc.GetTriggers(), false);
                // When the conversion yields null, Triggers is left unset but the response is
                // still marked successful below.
                if (current != null)
                {
                    var list = new List<DBTrigger>();
                    foreach (var trigger in current)
                    {
                        // check name and webshop
                        if (trigger != null && trigger.Name != null)
                        {
                            // Names are compared in lower case because every key of
                            // databaseTriggerNames is lower case; a trigger named
                            // TRG_WEBSHOP_STOCK matches the key trg_webshop_stock and is
                            // classified as Items.
                            var key = trigger.Name.ToLower();

                            // get type
                            var type = DatabaseTriggerContextType.NotSpecified;
                            if (this.databaseTriggerNames.ContainsKey(key))
                                type = this.databaseTriggerNames[key];

                            // add if required
                            if (type != DatabaseTriggerContextType.NotSpecified || key.StartsWith("trg_webshop_"))
                            {
                                // A new DBTrigger is built, so only these five fields are carried
                                // over. A trigger is kept when it is in the table or its
                                // lower-cased name starts with trg_webshop_. For example,
                                // trg_item_update_price is kept only because of the table, while
                                // an unlisted trg_webshop_ trigger is kept with ContextType
                                // NotSpecified. Duplicate names from the database are each added.
                                list.Add(new DBTrigger()
                                {
                                    ContextType = type,
                                    IsEnabled = trigger.IsEnabled,
                                    IsMissing = false,
                                    Name = trigger.Name,
                                    TableName = trigger.TableName
                                });
                            }
                        }
                    }

                    // check missing ones
                    foreach (var triggerName in databaseTriggerNames.Keys)
                    {
                        // The found name is lowered again here, so a known trigger present under
                        // different casing is not reported as missing. Every list entry has a
                        // non-null Name at this point, because only named triggers were added.
                        if (!list.Any(x => x.Name.ToLower() == triggerName))
                        {
                            // Absent triggers take the lower-case key as their name, are flagged
                            // IsMissing, are reported as disabled and carry no table.
                            list.Add(new DBTrigger()
                            {
                                ContextType = databaseTriggerNames[triggerName],
                                IsEnabled = false,
                                IsMissing = true,
                                Name = triggerName,
                                TableName = null
                            });
                        }
                    }

                    response.Triggers = list;
                }

                // Success is reported whenever no exception occurred; exceptions from the
                // connection or the trigger query propagate to the caller without any status being
                // set.
                response.SetStatus(ResponseStatusType.Successful, "");
            }
            finally
            {
                if (dc != null)
                    dc.CloseConnection();
            }

            return response;
        }

        /// <summary>
        /// Maps lower-case trigger names to the area they belong to. Lookups use the lower-cased
        /// database name, so any key added here must be lower case to match. The table drives both
        /// the classification of found triggers and the list of triggers reported as missing.
        /// </summary>
        private Dictionary<string, DatabaseTriggerContextType> databaseTriggerNames = new Dictionary<string, DatabaseTriggerContextType>()
        {
            { "trg_webshop_item_status", DatabaseTriggerContextType.Items },
            { "trg_webshop_item_delete", DatabaseTriggerContextType.Items },
            { "trg_webshop_item_status_ou", DatabaseTriggerContextType.Items },
            { "trg_webshop_item_status_ou_insert", DatabaseTriggerContextType.Items },
            { "trg_item_update_status", DatabaseTriggerContextType.Items },
            { "trg_webshop_item_update", DatabaseTriggerContextType.Items },
            { "trg_webshop_item_insert", DatabaseTriggerContextType.Items },
            { "trg_webshop_item_delete_price", DatabaseTriggerContextType.Items },
            { "trg_webshop_item_update_top", DatabaseTriggerContextType.Items },
            { "trg_webshop_item_insert_top", DatabaseTriggerContextType.Items },
            { "trg_webshop_item_delete_top", DatabaseTriggerContextType.Items },
            { "trg_webshop_stock", DatabaseTriggerContextType.Items },
            { "trg_webshop_stock_del", DatabaseTriggerContextType.Items },
            { "trg_webshop_order_completed", DatabaseTriggerContextType.Orders },
            { "trg_webshop_order_cancelled", DatabaseTriggerContextType.Orders },
            { "trg_webshop_order_pickup_ready", DatabaseTriggerContextType.Orders },
            { "trg_webshop_order_deleted", DatabaseTriggerContextType.Orders },
            { "trg_webshop_order_approved", DatabaseTriggerContextType.Orders },
            { "trg_webshop_order_sent", DatabaseTriggerContextType.Orders },
            { "trg_webshop_customer_newsletter", DatabaseTriggerContextType.Customers },
            { "trg_webshop_contactperson_newsletter", DatabaseTriggerContextType.Customers },
            { "trg_webshop_update_custitem", DatabaseTriggerContextType.Customers },
            { "trg_webshop_delete_custitem", DatabaseTriggerContextType.Customers },
            { "trg_webshop_update_itemtext", DatabaseTriggerContextType.Items },
            { "trg_webshop_delete_itemtext", DatabaseTriggerContextType.Items },
            { "trg_item_update_price", DatabaseTriggerContextType.Items },
            { "trg_itemprice_update_price", DatabaseTriggerContextType.Items },
            { "trg_webshop_update_itemprofiling", DatabaseTriggerContextType.Items },
            { "trg_webshop_delete_itemprofiling", DatabaseTriggerContextType.Items },
            { "trg_webshop_update_proposalitems", DatabaseTriggerContextType.Items },
            { "trg_webshop_delete_proposalitems", DatabaseTriggerContextType.Items },
            { "trg_webshop_update_sparepart", DatabaseTriggerContextType.Devices },
            { "trg_webshop_delete_sparepart", DatabaseTriggerContextType.Devices },
            { "trg_webshop_device_delete", DatabaseTriggerContextType.Devices },
            { "trg_webshop_customer_delete", DatabaseTriggerContextType.Customers },
            { "trg_webshop_contact_delete", DatabaseTriggerContextType.Customers },
            { "trg_webshop_variant_updated", DatabaseTriggerContextType.Items },
            { "trg_webshop_variant_inserted", DatabaseTriggerContextType.Items },
            { "trg_webshop_variant_deleted", DatabaseTriggerContextType.Items }
        };
    }
}

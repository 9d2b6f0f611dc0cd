/*
 * Answers two lookup calls from mobile clients against the ERP database. Each method checks the
 * request with CheckRequest and then hands a lambda to the inherited ExecuteMethod, which supplies
 * a database connection, the typed request and a response object for the lambda to fill.
 * GetSelectList delegates to GlobalFunctions and converts the result to the client's entry type.
 * Localise runs its own scored SQL query and returns the best-matching label text. Both set the
 * response status to Success as their last step.
 */
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Global;

using WELROFEN.DBAccess;
using WELROFEN.Globals;
using WELROFEN.LCFunctions.Web.Global;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using WELROFEN.SmartMethods;

namespace CyleDor.TC.Mobile
{
    /// <summary>
    /// Provides global simple to implement methods for querying general information/data from the ERP system
    /// </summary>
    public class Global : BaseService, IGlobal
    {
        #region Public

        /// <summary>
        /// Returns pre-defined select lists from the ERP system
        /// </summary>
        /// <param name="request">The request</param>
        /// <returns>The pre-defined select lists</returns>
        public GetSelectListResponse GetSelectList(GetSelectListRequest request)
        {
            CheckRequest(request);

            return ExecuteMethod(request, delegate (DBConnect dbConn, GetSelectListRequest req, GetSelectListResponse response)
            {
                // req.Type selects which pre-defined lists GetSelectLists returns, and
                // ConvertDTOGeneric maps the library objects onto the client-side SelectListEntry
                // list.
                response.SelectList = GlobalFunctions.GetSelectLists(dbConn, req.Type).ConvertDTOGeneric<List<SelectListEntry>>();
                // Set status.
                response.Status = ResponseStatus.Success;
            });
        }

        /// <summary>
        /// Gets the localized text of a label.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public LocaliseResponse Localise(LocaliseRequest request)
        {
            CheckRequest(request);

            return ExecuteMethod<LocaliseRequest, LocaliseResponse>(request, (dbConn, req, response) =>
            {
                dbConn.CreateCommand();
                // Each parameter binds by name to its placeholder in the query below, such as
                // :dll_nr or :viewname; leaving a request field null switches off that whole
                // dimension of the scoring.
                dbConn.AddParameter("dll_nr", GarletixDBType.Number, req.Code);
                dbConn.AddParameter("lng", GarletixDBType.Varchar, req.LocaliseLanguage);
                dbConn.AddParameter("sublng", GarletixDBType.Varchar, req.SubLanguage);
                dbConn.AddParameter("area", GarletixDBType.Varchar, req.Area);
                dbConn.AddParameter("theme", GarletixDBType.Varchar, req.Theme);
                dbConn.AddParameter("viewname", GarletixDBType.Varchar, req.View);

                // Each row for the label number gets a score in every dimension: 0 when the row or
                // the request leaves it null, a fixed weight on a match, and -100000 on a
                // mismatch, so one mismatch drops the row at the >= 0 filter. The weights 10, 50,
                // 100, 200 and 500 let each dimension outrank all lighter ones together. For
                // example, a row matching only the view (500) beats one matching language,
                // sublanguage, theme and area (360). The text is read from the top row of the
                // descending sort. The theme is compared with LIKE, so wildcards in the theme
                // parameter match.
                response.Text = dbConn.ExecuteScalar(@"
                    WITH base AS (
	                    SELECT l.text,		
		                    CASE WHEN l.LANGUAGE IS NULL THEN 0 WHEN :lng IS NULL THEN 0 WHEN l.LANGUAGE = :lng THEN 10 ELSE -100000 END AS priority_language,
		                    CASE WHEN l.SUBLANGUAGE IS NULL THEN 0 WHEN :sublng IS NULL THEN 0 WHEN l.SUBLANGUAGE = :sublng THEN 50 ELSE -100000 END AS priority_sublanguage,
		                    CASE WHEN l.THEME IS NULL THEN 0 WHEN :theme IS NULL THEN 0 WHEN l.THEME LIKE :theme THEN 100 ELSE -100000 END AS priority_theme,
		                    CASE WHEN l.AREA IS NULL THEN 0 WHEN :area IS NULL THEN 0 WHEN l.AREA = :area THEN 200 ELSE -100000 END AS priority_area,
		                    CASE WHEN l.VIEWNAME IS NULL THEN 0 WHEN :viewname IS NULL THEN 0 WHEN l.VIEWNAME = :viewname THEN 500 ELSE -100000 END AS priority_viewname
	                    FROM LOKALISIERUNG l
                        WHERE dll_nr = :dll_nr
                    )

                    SELECT text
	                    -- Falls Priorität mal benötigt wird:
                        -- , 1 + priority_language + priority_sublanguage + priority_area + priority_theme + priority_viewname AS priority
                    FROM base
                    WHERE (priority_language + priority_sublanguage + priority_area + priority_theme + priority_viewname) >= 0
                    ORDER BY (priority_language + priority_sublanguage + priority_area + priority_theme + priority_viewname) DESC
                ").ParseStringN();
                // Set status.
                response.Status = ResponseStatus.Success;
            });
        }

        #endregion
    }
}

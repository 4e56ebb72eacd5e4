/*
 * Runs the observation-severity search for reservoir service inspections by building database
 * conditions and handing them to the base search.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI.WebControls;
using System.Xml.Serialization;

using Welririx.AssetManagement;
using Welririx.Database;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.EventManagement;
using Welririx.Core.Exceptions;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Data;
using Welririx.UI.Web.Controls;

using System.Data.SqlClient;

namespace Welririx.AssetManagement.Reservoir
{
	public class RMSServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
	{
		override protected string m_MONIKER
		{
			get{return "Welririx.AssetManagement.Reservoir.RMSServiceInspectionTypeObSeverity";}
		}

		override protected string m_BIND
		{
			get{return "RMSServiceInspectionTypeObSeverity";}
		}
        override public Result PerformSearch()
        {
            Result res = Result.Success;

            Welririx.Core.Data.DBOperativeCollection opColl = new DBOperativeCollection();

            // TOP LEVEL CONDITIONS
            opColl.Add(new Welririx.Core.Data.IDOperativeByCommonID("AssetManagement.Reservoir", "RMSServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));
            // The observation code filter is optional: a null, empty or whitespace-only code such
            // as "  " adds no condition, so every observation of the inspection type is returned.
            if (m_ObsCode != null && m_ObsCode.Trim() != "")
            {
                opColl.Add(new Welririx.Core.Data.IDOperativeByCommonID("AssetManagement.Reservoir", "RMSServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
            }

            // Both conditions go to the base search in one collection, and its result is merged
            // into res.
            res += base.PerformSearchAddingWhereOps(opColl);

            return res;
        }

	}
}

using System;
using System.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Core.Auth;
using Welririx.Core.Business;
using Welririx.Core.Data;
using AssetManagement;
using AssetManagement.BusinessRuleApplication;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Summary description for IWMNLookupServiceInspApplet
	/// </summary>
	public class IWMNLookupServiceInspApplet : LookupServiceInspApplet
    {
        /// <summary>
        /// Page for Control
        /// </summary>
        /// <value>string</value>
        protected override string PageUrl
        {
            get { return PagePath + "/IndWasteMain/IWMNLookupServiceInsp.ascx"; }
        }

        /// <summary>
        /// Index of Main Asset Type
        /// </summary>
        protected override int m_AssetType
        {
            get { return 81; }
        }

        /// <summary>
        /// Delete the service inspection with the given key
        /// </summary>
        /// <param name="InspKey">Inspection number</param>
        /// <returns>Welririx.Core.Result</returns>
        protected override Result DeleteInspection(int InspKey)
        {
            Result r = Result.Success;

            // The key is set on a fresh component and loaded first, so a missing inspection is
            // known before any delete is attempted.
            IIWMNServiceInspection oInsp = (IIWMNServiceInspection) NewComponent("Welririx.AssetManagement.IndWaste.IWMNServiceInspection", CurrentUser);
            oInsp.InspectionNumber = InspKey;
            r = oInsp.LoadByKey();
            // Delete runs only when the load succeeded and found a row. For a key with no row, the
            // load result is returned and nothing is deleted.
            if (r.IsSuccess && !r.IsNoDataFound)
            {
                r = oInsp.Delete();
            }

            return r;
        }

	}
}

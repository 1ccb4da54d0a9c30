/*
 * Points the inspection lookup applet at the IndWasteNode lookup control and asset type, and
 * supplies the delete step for an inspection found by its number.
 */
using System.Data.SqlClient;
using System.Web;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement;
using Welririx.ePathway;
using Welririx.UI.Web.Controls;
using Welririx.Exceptions;
using Welririx.Utils;


namespace Welririx.AssetManagement.IndWaste
{
  public class IWNDLookupServiceInspApplet : Welririx.AssetManagement.LookupServiceInspApplet
  {      
    #region Private Constants
    protected override string PageUrl
    {
      get
      {
        return this.PagePath + "/IndWasteNode/IWNDLookupServiceInsp.ascx";
      }
    }
    #endregion
    #region Protected Methods
    protected override int m_AssetType
    {
      get
      {
        return (int)AssetType.IndWasteNode;
      }
    }

    // Function to delete the inspection
    protected override Result DeleteInspection(int InspKey)
    {
      Result res = Result.Success;

      // The cast throws InvalidCastException if the created component does not implement
      // IIWNDServiceInspection.
      Welririx.AssetManagement.IndWaste.IIWNDServiceInspection SI = (Welririx.AssetManagement.IndWaste.IIWNDServiceInspection)this.NewComponent("Welririx.AssetManagement.IndWaste.IWNDServiceInspection", CurrentUser);
      SI.InspectionNumber = InspKey;
      res = SI.LoadByKey();
      // Delete runs only after a successful load that found a row; when no inspection has that
      // number, the load result is returned and nothing is deleted, and a failed load is returned
      // as is.
      if (res.IsSuccess && !res.IsNoDataFound)
      {
        res = SI.Delete();
      }

      return res;
    }

    #endregion
  }
}

/*
 * Gives the shared inspection lookup its control page and asset type ID, and deletes an inspection
 * by loading it by key and then removing it. The delete runs only when the load both succeeds and
 * finds the record.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Infield;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement;
using Welririx.AssetManagement.IndWaste;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste 
{
    public class IWSLLookupServiceInspApplet : LookupServiceInspApplet
    {
        protected override string PageUrl  { get { return PagePath + @"/IndWasteServiceLine/IWSLLookupServiceInsp.ascx"; } }
        protected override int m_AssetType { get { return (int)Welririx.AssetManagement.AssetTypeID.Values.IndWasteServiceLine;} }
   
        /// <summary>
        /// If the key matches no row, LoadByKey reports no data found and Delete is skipped; that
        /// load Result is returned. For example, InspKey 42 with no row returns the load Result and
        /// deletes nothing. A load failure is also returned without attempting the delete.
        /// </summary>
        protected override Result DeleteInspection(int InspKey)
        {            
            Result result = Result.Success;

            // The cast needs the created component to implement IIWSLServiceInspection, or it
            // throws InvalidCastException.
            IIWSLServiceInspection ico = (IIWSLServiceInspection)NewComponent("Welririx.AssetManagement.IndWaste.IWSLServiceInspection", CurrentUser);
            ico.InspectionNumber = InspKey;


            result = ico.LoadByKey();

            if (result.IsSuccess && !result.IsNoDataFound) 
            {
                result = ico.Delete();
            }
            
            return result;
        }
    }
}
